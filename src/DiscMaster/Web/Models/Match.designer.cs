namespace DiscMaster.Web.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Holes")]
	public partial class Hole : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _holeid;

		private System.Guid _courseid;

		private System.Guid _layoutid;

		private int _number;

		private System.Nullable<int> _length;

		private System.Nullable<int> _par;

		private System.Nullable<int> _difficulty;

		private EntitySet<MatchResult> _MatchResults;

		private EntityRef<CourseLayout> _CourseLayout;

		private EntityRef<Course> _Course;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnholeidChanging(global::System.Guid value);
    partial void OnholeidChanged();
    partial void OncourseidChanging(global::System.Guid value);
    partial void OncourseidChanged();
    partial void OnlayoutidChanging(global::System.Guid value);
    partial void OnlayoutidChanged();
    partial void OnnumberChanging(int value);
    partial void OnnumberChanged();
    partial void OnlengthChanging(System.Nullable<int> value);
    partial void OnlengthChanged();
    partial void OnparChanging(System.Nullable<int> value);
    partial void OnparChanged();
    partial void OndifficultyChanging(System.Nullable<int> value);
    partial void OndifficultyChanged();
    #endregion
		
		public Hole()
		{
			this._MatchResults = new EntitySet<MatchResult>(new Action<MatchResult>(this.attach_MatchResults), new Action<MatchResult>(this.detach_MatchResults));
			this._CourseLayout = default(EntityRef<CourseLayout>);
			this._Course = default(EntityRef<Course>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_holeid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid holeid
		{
			get
			{
				return this._holeid;
			}
			set
			{
				if ((this._holeid != value))
				{
					this.OnholeidChanging(value);
					this.SendPropertyChanging();
					this._holeid = value;
					this.SendPropertyChanged("holeid");
					this.OnholeidChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courseid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid courseid
		{
			get
			{
				return this._courseid;
			}
			set
			{
				if ((this._courseid != value))
				{
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncourseidChanging(value);
					this.SendPropertyChanging();
					this._courseid = value;
					this.SendPropertyChanged("courseid");
					this.OncourseidChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_layoutid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid layoutid
		{
			get
			{
				return this._layoutid;
			}
			set
			{
				if ((this._layoutid != value))
				{
					if (this._CourseLayout.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnlayoutidChanging(value);
					this.SendPropertyChanging();
					this._layoutid = value;
					this.SendPropertyChanged("layoutid");
					this.OnlayoutidChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="Int NOT NULL")]
		public int number
		{
			get
			{
				return this._number;
			}
			set
			{
				if ((this._number != value))
				{
					this.OnnumberChanging(value);
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
					this.OnnumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_length", DbType="Int")]
		public System.Nullable<int> length
		{
			get
			{
				return this._length;
			}
			set
			{
				if ((this._length != value))
				{
					this.OnlengthChanging(value);
					this.SendPropertyChanging();
					this._length = value;
					this.SendPropertyChanged("length");
					this.OnlengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_par", DbType="Int")]
		public System.Nullable<int> par
		{
			get
			{
				return this._par;
			}
			set
			{
				if ((this._par != value))
				{
					this.OnparChanging(value);
					this.SendPropertyChanging();
					this._par = value;
					this.SendPropertyChanged("par");
					this.OnparChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_difficulty", DbType="Int")]
		public System.Nullable<int> difficulty
		{
			get
			{
				return this._difficulty;
			}
			set
			{
				if ((this._difficulty != value))
				{
					this.OndifficultyChanging(value);
					this.SendPropertyChanging();
					this._difficulty = value;
					this.SendPropertyChanged("difficulty");
					this.OndifficultyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hole_MatchResult", Storage="_MatchResults", ThisKey="holeid", OtherKey="holeid")]
		public EntitySet<MatchResult> MatchResults
		{
			get
			{
				return this._MatchResults;
			}
			set
			{
				this._MatchResults.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseLayout_Hole", Storage="_CourseLayout", ThisKey="layoutid", OtherKey="layoutid", IsForeignKey=true)]
		public CourseLayout CourseLayout
		{
			get
			{
				return this._CourseLayout.Entity;
			}
			set
			{
				CourseLayout previousValue = this._CourseLayout.Entity;
				if (((previousValue != value) 
							|| (this._CourseLayout.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CourseLayout.Entity = null;
						previousValue.Holes.Remove(this);
					}
					this._CourseLayout.Entity = value;
					if ((value != null))
					{
						value.Holes.Add(this);
						this._layoutid = value.layoutid;
					}
					else
					{
						this._layoutid = default(System.Guid);
					}
					this.SendPropertyChanged("CourseLayout");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Hole", Storage="_Course", ThisKey="courseid", OtherKey="courseid", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.Holes.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Holes.Add(this);
						this._courseid = value.courseid;
					}
					else
					{
						this._courseid = default(System.Guid);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_MatchResults(MatchResult entity)
		{
			this.SendPropertyChanging();
			entity.Hole = this;
		}
		
		private void detach_MatchResults(MatchResult entity)
		{
			this.SendPropertyChanging();
			entity.Hole = null;
		}
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Matches")]
    public partial class Match : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _matchid;
		
		private System.Guid _courseid;
		
		private System.Guid _layoutid;

        private System.DateTime _matchdate;
		
		private System.Guid _createdby;
		
		private string _name;
		
		private string _description;
		
		private EntitySet<MatchPlayer> _MatchPlayers;
		
		private EntitySet<MatchResult> _MatchResults;
		
		private EntityRef<CourseLayout> _CourseLayout;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Player> _aspnet_User;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnmatchidChanging(global::System.Guid value);
    partial void OnmatchidChanged();
    partial void OncourseidChanging(global::System.Guid value);
    partial void OncourseidChanged();
    partial void OnlayoutidChanging(global::System.Guid value);
    partial void OnlayoutidChanged();
    partial void OnmatchdateChanging(System.DateTime value);
    partial void OnmatchdateChanged();
    partial void OncreatedbyChanging(global::System.Guid value);
    partial void OncreatedbyChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void OndescriptionChanging(string value);
    partial void OndescriptionChanged();
    #endregion
		
		public Match()
		{
			this._MatchPlayers = new EntitySet<MatchPlayer>(new Action<MatchPlayer>(this.attach_MatchPlayers), new Action<MatchPlayer>(this.detach_MatchPlayers));
			this._MatchResults = new EntitySet<MatchResult>(new Action<MatchResult>(this.attach_MatchResults), new Action<MatchResult>(this.detach_MatchResults));
			this._CourseLayout = default(EntityRef<CourseLayout>);
			this._Course = default(EntityRef<Course>);
			this._aspnet_User = default(EntityRef<Player>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid matchid
		{
			get
			{
				return this._matchid;
			}
			set
			{
				if ((this._matchid != value))
				{
					this.OnmatchidChanging(value);
					this.SendPropertyChanging();
					this._matchid = value;
					this.SendPropertyChanged("matchid");
					this.OnmatchidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courseid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid courseid
		{
			get
			{
				return this._courseid;
			}
			set
			{
				if ((this._courseid != value))
				{
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncourseidChanging(value);
					this.SendPropertyChanging();
					this._courseid = value;
					this.SendPropertyChanged("courseid");
					this.OncourseidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_layoutid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid layoutid
		{
			get
			{
				return this._layoutid;
			}
			set
			{
				if ((this._layoutid != value))
				{
					if (this._CourseLayout.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnlayoutidChanging(value);
					this.SendPropertyChanging();
					this._layoutid = value;
					this.SendPropertyChanged("layoutid");
					this.OnlayoutidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchdate", DbType="Date NOT NULL")]
		public System.DateTime matchdate
		{
			get
			{
				return this._matchdate;
			}
			set
			{
				if ((this._matchdate != value))
				{
					this.OnmatchdateChanging(value);
					this.SendPropertyChanging();
					this._matchdate = value;
					this.SendPropertyChanged("matchdate");
					this.OnmatchdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createdby", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid createdby
		{
			get
			{
				return this._createdby;
			}
			set
			{
				if ((this._createdby != value))
				{
					if (this._aspnet_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncreatedbyChanging(value);
					this.SendPropertyChanging();
					this._createdby = value;
					this.SendPropertyChanged("createdby");
					this.OncreatedbyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.OndescriptionChanging(value);
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
					this.OndescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Match_MatchPlayer", Storage="_MatchPlayers", ThisKey="matchid", OtherKey="matchid")]
		public EntitySet<MatchPlayer> MatchPlayers
		{
			get
			{
				return this._MatchPlayers;
			}
			set
			{
				this._MatchPlayers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Match_MatchResult", Storage="_MatchResults", ThisKey="matchid", OtherKey="matchid")]
		public EntitySet<MatchResult> MatchResults
		{
			get
			{
				return this._MatchResults;
			}
			set
			{
				this._MatchResults.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseLayout_Match", Storage="_CourseLayout", ThisKey="layoutid", OtherKey="layoutid", IsForeignKey=true)]
		public CourseLayout CourseLayout
		{
			get
			{
				return this._CourseLayout.Entity;
			}
			set
			{
				CourseLayout previousValue = this._CourseLayout.Entity;
				if (((previousValue != value) 
							|| (this._CourseLayout.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CourseLayout.Entity = null;
						previousValue.Matches.Remove(this);
					}
					this._CourseLayout.Entity = value;
					if ((value != null))
					{
						value.Matches.Add(this);
						this._layoutid = value.layoutid;
					}
					else
					{
						this._layoutid = default(System.Guid);
					}
					this.SendPropertyChanged("CourseLayout");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Match", Storage="_Course", ThisKey="courseid", OtherKey="courseid", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.Matches.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Matches.Add(this);
						this._courseid = value.courseid;
					}
					else
					{
						this._courseid = default(System.Guid);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Match", Storage="_aspnet_User", ThisKey="createdby", OtherKey="UserId", IsForeignKey=true)]
		public Player Player
		{
			get
			{
				return this._aspnet_User.Entity;
			}
			set
			{
				Player previousValue = this._aspnet_User.Entity;
				if (((previousValue != value) 
							|| (this._aspnet_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._aspnet_User.Entity = null;
						previousValue.Matches.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.Matches.Add(this);
						this._createdby = value.UserId;
					}
					else
					{
						this._createdby = default(System.Guid);
					}
					this.SendPropertyChanged("Player");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_MatchPlayers(MatchPlayer entity)
		{
			this.SendPropertyChanging();
			entity.Match = this;
		}
		
		private void detach_MatchPlayers(MatchPlayer entity)
		{
			this.SendPropertyChanging();
			entity.Match = null;
		}
		
		private void attach_MatchResults(MatchResult entity)
		{
			this.SendPropertyChanging();
			entity.Match = this;
		}
		
		private void detach_MatchResults(MatchResult entity)
		{
			this.SendPropertyChanging();
			entity.Match = null;
		}
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MatchPlayers")]
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(MatchPlayer_MetaData))]
    public partial class MatchPlayer : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _matchid;
		
		private System.Guid _playerid;
		
		private EntityRef<Match> _Match;
		
		private EntityRef<Player> _aspnet_User;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnmatchidChanging(global::System.Guid value);
    partial void OnmatchidChanged();
    partial void OnplayeridChanging(global::System.Guid value);
    partial void OnplayeridChanged();
    #endregion
		
		public MatchPlayer()
		{
			this._Match = default(EntityRef<Match>);
			this._aspnet_User = default(EntityRef<Player>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid matchid
		{
			get
			{
				return this._matchid;
			}
			set
			{
				if ((this._matchid != value))
				{
					if (this._Match.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnmatchidChanging(value);
					this.SendPropertyChanging();
					this._matchid = value;
					this.SendPropertyChanged("matchid");
					this.OnmatchidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_playerid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid playerid
		{
			get
			{
				return this._playerid;
			}
			set
			{
				if ((this._playerid != value))
				{
					if (this._aspnet_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnplayeridChanging(value);
					this.SendPropertyChanging();
					this._playerid = value;
					this.SendPropertyChanged("playerid");
					this.OnplayeridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Match_MatchPlayer", Storage="_Match", ThisKey="matchid", OtherKey="matchid", IsForeignKey=true)]
		public Match Match
		{
			get
			{
				return this._Match.Entity;
			}
			set
			{
				Match previousValue = this._Match.Entity;
				if (((previousValue != value) 
							|| (this._Match.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Match.Entity = null;
						previousValue.MatchPlayers.Remove(this);
					}
					this._Match.Entity = value;
					if ((value != null))
					{
						value.MatchPlayers.Add(this);
						this._matchid = value.matchid;
					}
					else
					{
						this._matchid = default(System.Guid);
					}
					this.SendPropertyChanged("Match");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_MatchPlayer", Storage="_aspnet_User", ThisKey="playerid", OtherKey="UserId", IsForeignKey=true)]
		public Player Player
		{
			get
			{
				return this._aspnet_User.Entity;
			}
			set
			{
				Player previousValue = this._aspnet_User.Entity;
				if (((previousValue != value) 
							|| (this._aspnet_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._aspnet_User.Entity = null;
						previousValue.MatchPlayers.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.MatchPlayers.Add(this);
						this._playerid = value.UserId;
					}
					else
					{
						this._playerid = default(System.Guid);
					}
					this.SendPropertyChanged("Player");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Useful helper function to fetch a list of all MatchResults that this MatchPlayer has made
        /// </summary>
        public List<MatchResult> Scores
        {
            get
            {
                return (from mr in Match.MatchResults
                        where mr.playerid.Equals(playerid)
                        select mr).ToList();
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MatchResults")]
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(MatchResult_MetaData))]
    public partial class MatchResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _resultid;
		
		private System.Guid _matchid;
		
		private System.Guid _playerid;
		
		private System.Guid _holeid;
		
		private int _result;
		
		private string _comment;
		
		private EntityRef<Hole> _Hole;
		
		private EntityRef<Match> _Match;
		
		private EntityRef<Player> _aspnet_User;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnresultidChanging(global::System.Guid value);
    partial void OnresultidChanged();
    partial void OnmatchidChanging(global::System.Guid value);
    partial void OnmatchidChanged();
    partial void OnplayeridChanging(global::System.Guid value);
    partial void OnplayeridChanged();
    partial void OnholeidChanging(global::System.Guid value);
    partial void OnholeidChanged();
    partial void OnresultChanging(int value);
    partial void OnresultChanged();
    partial void OncommentChanging(string value);
    partial void OncommentChanged();
    #endregion
		
		public MatchResult()
		{
			this._Hole = default(EntityRef<Hole>);
			this._Match = default(EntityRef<Match>);
			this._aspnet_User = default(EntityRef<Player>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_resultid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid resultid
		{
			get
			{
				return this._resultid;
			}
			set
			{
				if ((this._resultid != value))
				{
					this.OnresultidChanging(value);
					this.SendPropertyChanging();
					this._resultid = value;
					this.SendPropertyChanged("resultid");
					this.OnresultidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid matchid
		{
			get
			{
				return this._matchid;
			}
			set
			{
				if ((this._matchid != value))
				{
					if (this._Match.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnmatchidChanging(value);
					this.SendPropertyChanging();
					this._matchid = value;
					this.SendPropertyChanged("matchid");
					this.OnmatchidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_playerid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid playerid
		{
			get
			{
				return this._playerid;
			}
			set
			{
				if ((this._playerid != value))
				{
					if (this._aspnet_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnplayeridChanging(value);
					this.SendPropertyChanging();
					this._playerid = value;
					this.SendPropertyChanged("playerid");
					this.OnplayeridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_holeid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid holeid
		{
			get
			{
				return this._holeid;
			}
			set
			{
				if ((this._holeid != value))
				{
					if (this._Hole.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnholeidChanging(value);
					this.SendPropertyChanging();
					this._holeid = value;
					this.SendPropertyChanged("holeid");
					this.OnholeidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_result", DbType="Int NOT NULL")]
		public int result
		{
			get
			{
				return this._result;
			}
			set
			{
				if ((this._result != value))
				{
					this.OnresultChanging(value);
					this.SendPropertyChanging();
					this._result = value;
					this.SendPropertyChanged("result");
					this.OnresultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this.OncommentChanging(value);
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
					this.OncommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hole_MatchResult", Storage="_Hole", ThisKey="holeid", OtherKey="holeid", IsForeignKey=true)]
		public Hole Hole
		{
			get
			{
				return this._Hole.Entity;
			}
			set
			{
				Hole previousValue = this._Hole.Entity;
				if (((previousValue != value) 
							|| (this._Hole.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hole.Entity = null;
						previousValue.MatchResults.Remove(this);
					}
					this._Hole.Entity = value;
					if ((value != null))
					{
						value.MatchResults.Add(this);
						this._holeid = value.holeid;
					}
					else
					{
						this._holeid = default(System.Guid);
					}
					this.SendPropertyChanged("Hole");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Match_MatchResult", Storage="_Match", ThisKey="matchid", OtherKey="matchid", IsForeignKey=true)]
		public Match Match
		{
			get
			{
				return this._Match.Entity;
			}
			set
			{
				Match previousValue = this._Match.Entity;
				if (((previousValue != value) 
							|| (this._Match.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Match.Entity = null;
						previousValue.MatchResults.Remove(this);
					}
					this._Match.Entity = value;
					if ((value != null))
					{
						value.MatchResults.Add(this);
						this._matchid = value.matchid;
					}
					else
					{
						this._matchid = default(System.Guid);
					}
					this.SendPropertyChanged("Match");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_MatchResult", Storage="_aspnet_User", ThisKey="playerid", OtherKey="UserId", IsForeignKey=true)]
		public Player Player
		{
			get
			{
				return this._aspnet_User.Entity;
			}
			set
			{
				Player previousValue = this._aspnet_User.Entity;
				if (((previousValue != value) 
							|| (this._aspnet_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._aspnet_User.Entity = null;
						previousValue.MatchResults.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.MatchResults.Add(this);
						this._playerid = value.UserId;
					}
					else
					{
						this._playerid = default(System.Guid);
					}
					this.SendPropertyChanged("Player");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
