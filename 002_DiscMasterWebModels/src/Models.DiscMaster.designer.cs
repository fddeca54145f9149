namespace DiscMaster.Web.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Holes")]
	public class Hole : INotifyPropertyChanging, INotifyPropertyChanged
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

		public Hole()
		{
			this._MatchResults = new EntitySet<MatchResult>(new Action<MatchResult>(this.attach_MatchResults), new Action<MatchResult>(this.detach_MatchResults));
			this._CourseLayout = default(EntityRef<CourseLayout>);
			this._Course = default(EntityRef<Course>);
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
					this.SendPropertyChanging();
					this._holeid = value;
					this.SendPropertyChanged("holeid");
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
					this.SendPropertyChanging();
					this._courseid = value;
					this.SendPropertyChanged("courseid");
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
					this.SendPropertyChanging();
					this._layoutid = value;
					this.SendPropertyChanged("layoutid");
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
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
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
					this.SendPropertyChanging();
					this._length = value;
					this.SendPropertyChanged("length");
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
					this.SendPropertyChanging();
					this._par = value;
					this.SendPropertyChanged("par");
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
					this.SendPropertyChanging();
					this._difficulty = value;
					this.SendPropertyChanged("difficulty");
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
	public class Match : INotifyPropertyChanging, INotifyPropertyChanged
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

		public Match()
		{
			this._MatchPlayers = new EntitySet<MatchPlayer>(new Action<MatchPlayer>(this.attach_MatchPlayers), new Action<MatchPlayer>(this.detach_MatchPlayers));
			this._MatchResults = new EntitySet<MatchResult>(new Action<MatchResult>(this.attach_MatchResults), new Action<MatchResult>(this.detach_MatchResults));
			this._CourseLayout = default(EntityRef<CourseLayout>);
			this._Course = default(EntityRef<Course>);
			this._aspnet_User = default(EntityRef<Player>);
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
					this.SendPropertyChanging();
					this._matchid = value;
					this.SendPropertyChanged("matchid");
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
					this.SendPropertyChanging();
					this._courseid = value;
					this.SendPropertyChanged("courseid");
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
					this.SendPropertyChanging();
					this._layoutid = value;
					this.SendPropertyChanged("layoutid");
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
					this.SendPropertyChanging();
					this._matchdate = value;
					this.SendPropertyChanged("matchdate");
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
					this.SendPropertyChanging();
					this._createdby = value;
					this.SendPropertyChanged("createdby");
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
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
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
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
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
	public class MatchPlayer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _matchid;
		
		private System.Guid _playerid;

		private EntityRef<Match> _Match;
		
		private EntityRef<Player> _aspnet_User;

		public MatchPlayer()
		{
			this._Match = default(EntityRef<Match>);
			this._aspnet_User = default(EntityRef<Player>);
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
					this.SendPropertyChanging();
					this._matchid = value;
					this.SendPropertyChanged("matchid");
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
					this.SendPropertyChanging();
					this._playerid = value;
					this.SendPropertyChanged("playerid");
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
	}
}
