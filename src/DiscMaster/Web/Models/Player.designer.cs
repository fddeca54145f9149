namespace DiscMaster.Web.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// A player is a membership user: the table is the one in which the membership provider keeps
	/// its users, so whoever registers is a player.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public partial class Player : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserId;
		
		private string _UserName;
		
		private EntitySet<Friend> _Friends;
		
		private EntitySet<Friend> _Friends1;
		
		private EntitySet<Match> _Matches;
		
		private EntitySet<MatchPlayer> _MatchPlayers;
		
		private EntitySet<MatchResult> _MatchResults;
		
		private EntitySet<Course> _Courses;
		
		private EntitySet<Club> _Clubs;
		
		private EntitySet<ClubMember> _ClubMembers;
		
		private EntityRef<PlayerDetail> _PlayerDetail;
		
		public Player()
		{
			this._Friends = new EntitySet<Friend>(new Action<Friend>(this.attach_Friends), new Action<Friend>(this.detach_Friends));
			this._Friends1 = new EntitySet<Friend>(new Action<Friend>(this.attach_Friends1), new Action<Friend>(this.detach_Friends1));
			this._Matches = new EntitySet<Match>(new Action<Match>(this.attach_Matches), new Action<Match>(this.detach_Matches));
			this._MatchPlayers = new EntitySet<MatchPlayer>(new Action<MatchPlayer>(this.attach_MatchPlayers), new Action<MatchPlayer>(this.detach_MatchPlayers));
			this._MatchResults = new EntitySet<MatchResult>(new Action<MatchResult>(this.attach_MatchResults), new Action<MatchResult>(this.detach_MatchResults));
			this._Courses = new EntitySet<Course>(new Action<Course>(this.attach_Courses), new Action<Course>(this.detach_Courses));
			this._Clubs = new EntitySet<Club>(new Action<Club>(this.attach_Clubs), new Action<Club>(this.detach_Clubs));
			this._ClubMembers = new EntitySet<ClubMember>(new Action<ClubMember>(this.attach_ClubMembers), new Action<ClubMember>(this.detach_ClubMembers));
			this._PlayerDetail = default(EntityRef<PlayerDetail>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="pId", Storage="_UserId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Username", Storage="_UserName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_PlayerDetail", Storage="_PlayerDetail", ThisKey="UserId", OtherKey="playerid", IsUnique=true, IsForeignKey=false)]
		public PlayerDetail PlayerDetail
		{
			get
			{
				return this._PlayerDetail.Entity;
			}
			set
			{
				this.SendPropertyChanging();
				this._PlayerDetail.Entity = value;
				this.SendPropertyChanged("PlayerDetail");
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Friend", Storage="_Friends", ThisKey="UserId", OtherKey="playerid")]
		public EntitySet<Friend> Friends
		{
			get
			{
				return this._Friends;
			}
			set
			{
				this._Friends.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Friend1", Storage="_Friends1", ThisKey="UserId", OtherKey="friendid")]
		public EntitySet<Friend> Friends1
		{
			get
			{
				return this._Friends1;
			}
			set
			{
				this._Friends1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Match", Storage="_Matches", ThisKey="UserId", OtherKey="createdby")]
		public EntitySet<Match> Matches
		{
			get
			{
				return this._Matches;
			}
			set
			{
				this._Matches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_MatchPlayer", Storage="_MatchPlayers", ThisKey="UserId", OtherKey="playerid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_MatchResult", Storage="_MatchResults", ThisKey="UserId", OtherKey="playerid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Course", Storage="_Courses", ThisKey="UserId", OtherKey="createdby")]
		public EntitySet<Course> Courses
		{
			get
			{
				return this._Courses;
			}
			set
			{
				this._Courses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Club", Storage="_Clubs", ThisKey="UserId", OtherKey="createdby")]
		public EntitySet<Club> Clubs
		{
			get
			{
				return this._Clubs;
			}
			set
			{
				this._Clubs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_ClubMember", Storage="_ClubMembers", ThisKey="UserId", OtherKey="playerid")]
		public EntitySet<ClubMember> ClubMembers
		{
			get
			{
				return this._ClubMembers;
			}
			set
			{
				this._ClubMembers.Assign(value);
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
		
		private void attach_Friends(Friend entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_User = this;
		}
		
		private void detach_Friends(Friend entity)
		{
			this.SendPropertyChanging();
			entity.aspnet_User = null;
		}
		
		private void attach_Friends1(Friend entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_Friends1(Friend entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
		
		private void attach_Matches(Match entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_Matches(Match entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
		
		private void attach_MatchPlayers(MatchPlayer entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_MatchPlayers(MatchPlayer entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
		
		private void attach_MatchResults(MatchResult entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_MatchResults(MatchResult entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
		
		private void attach_Courses(Course entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_Courses(Course entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
		
		private void attach_Clubs(Club entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_Clubs(Club entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
		
		private void attach_ClubMembers(ClubMember entity)
		{
			this.SendPropertyChanging();
			entity.Player = this;
		}
		
		private void detach_ClubMembers(ClubMember entity)
		{
			this.SendPropertyChanging();
			entity.Player = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PlayerDetails")]
	public partial class PlayerDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _playerid;
		
		private string _gender;
		
		public PlayerDetail()
		{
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
					this.SendPropertyChanging();
					this._playerid = value;
					this.SendPropertyChanged("playerid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gender", DbType="NVarChar(1)")]
		public string gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				if ((this._gender != value))
				{
					this.SendPropertyChanging();
					this._gender = value;
					this.SendPropertyChanged("gender");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Roles")]
	public partial class Roles : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _RoleName;
		
		public Roles()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="NVarChar(256) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				if ((this._RoleName != value))
				{
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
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
