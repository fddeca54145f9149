namespace DiscMaster.Web.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clubs")]
	public partial class Club : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _clubid;
		
		private System.Guid _createdby;
		
		private string _name;
		
		private System.Guid _homecourse;
		
		private string _phone;
		
		private string _email;
		
		private string _website;
		
		private string _logo;
		
		private EntitySet<NewsItem> _NewsItems;
		
		private EntitySet<ClubMember> _ClubMembers;
		
		private EntityRef<Player> _aspnet_User;
		
		private EntityRef<Course> _Course;
		
		public Club()
		{
			this._NewsItems = new EntitySet<NewsItem>(new Action<NewsItem>(this.attach_NewsItems), new Action<NewsItem>(this.detach_NewsItems));
			this._ClubMembers = new EntitySet<ClubMember>(new Action<ClubMember>(this.attach_ClubMembers), new Action<ClubMember>(this.detach_ClubMembers));
			this._aspnet_User = default(EntityRef<Player>);
			this._Course = default(EntityRef<Course>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clubid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid clubid
		{
			get
			{
				return this._clubid;
			}
			set
			{
				if ((this._clubid != value))
				{
					this.SendPropertyChanging();
					this._clubid = value;
					this.SendPropertyChanged("clubid");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_homecourse", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid homecourse
		{
			get
			{
				return this._homecourse;
			}
			set
			{
				if ((this._homecourse != value))
				{
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._homecourse = value;
					this.SendPropertyChanged("homecourse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phone", DbType="NVarChar(50)")]
		public string phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				if ((this._phone != value))
				{
					this.SendPropertyChanging();
					this._phone = value;
					this.SendPropertyChanged("phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="NVarChar(128)")]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this.SendPropertyChanging();
					this._email = value;
					this.SendPropertyChanged("email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_website", DbType="NVarChar(128)")]
		public string website
		{
			get
			{
				return this._website;
			}
			set
			{
				if ((this._website != value))
				{
					this.SendPropertyChanging();
					this._website = value;
					this.SendPropertyChanged("website");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logo", DbType="NVarChar(512)")]
		public string logo
		{
			get
			{
				return this._logo;
			}
			set
			{
				if ((this._logo != value))
				{
					this.SendPropertyChanging();
					this._logo = value;
					this.SendPropertyChanged("logo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Club_NewsItem", Storage="_NewsItems", ThisKey="clubid", OtherKey="clubid")]
		public EntitySet<NewsItem> NewsItems
		{
			get
			{
				return this._NewsItems;
			}
			set
			{
				this._NewsItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Club_ClubMember", Storage="_ClubMembers", ThisKey="clubid", OtherKey="clubid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Club", Storage="_aspnet_User", ThisKey="createdby", OtherKey="UserId", IsForeignKey=true)]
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
						previousValue.Clubs.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.Clubs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Club", Storage="_Course", ThisKey="homecourse", OtherKey="courseid", IsForeignKey=true)]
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
						previousValue.Clubs.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Clubs.Add(this);
						this._homecourse = value.courseid;
					}
					else
					{
						this._homecourse = default(System.Guid);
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
		
		private void attach_NewsItems(NewsItem entity)
		{
			this.SendPropertyChanging();
			entity.Club = this;
		}
		
		private void detach_NewsItems(NewsItem entity)
		{
			this.SendPropertyChanging();
			entity.Club = null;
		}
		
		private void attach_ClubMembers(ClubMember entity)
		{
			this.SendPropertyChanging();
			entity.Club = this;
		}
		
		private void detach_ClubMembers(ClubMember entity)
		{
			this.SendPropertyChanging();
			entity.Club = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ClubMembers")]
	public partial class ClubMember : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _clubid;
		
		private System.Guid _playerid;
		
		private bool _owner;
		
		private EntityRef<Club> _Club;
		
		private EntityRef<Player> _aspnet_User;
		
		public ClubMember()
		{
			this._Club = default(EntityRef<Club>);
			this._aspnet_User = default(EntityRef<Player>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clubid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid clubid
		{
			get
			{
				return this._clubid;
			}
			set
			{
				if ((this._clubid != value))
				{
					if (this._Club.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._clubid = value;
					this.SendPropertyChanged("clubid");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_owner", DbType="Bit NOT NULL")]
		public bool owner
		{
			get
			{
				return this._owner;
			}
			set
			{
				if ((this._owner != value))
				{
					this.SendPropertyChanging();
					this._owner = value;
					this.SendPropertyChanged("owner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Club_ClubMember", Storage="_Club", ThisKey="clubid", OtherKey="clubid", IsForeignKey=true)]
		public Club Club
		{
			get
			{
				return this._Club.Entity;
			}
			set
			{
				Club previousValue = this._Club.Entity;
				if (((previousValue != value) 
							|| (this._Club.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Club.Entity = null;
						previousValue.ClubMembers.Remove(this);
					}
					this._Club.Entity = value;
					if ((value != null))
					{
						value.ClubMembers.Add(this);
						this._clubid = value.clubid;
					}
					else
					{
						this._clubid = default(System.Guid);
					}
					this.SendPropertyChanged("Club");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_ClubMember", Storage="_aspnet_User", ThisKey="playerid", OtherKey="UserId", IsForeignKey=true)]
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
						previousValue.ClubMembers.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.ClubMembers.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NewsItems")]
	public partial class NewsItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _newsid;
		
		private System.Nullable<System.Guid> _courseid;
		
		private System.Nullable<System.Guid> _clubid;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Club> _Club;
		
		public NewsItem()
		{
			this._Course = default(EntityRef<Course>);
			this._Club = default(EntityRef<Club>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newsid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid newsid
		{
			get
			{
				return this._newsid;
			}
			set
			{
				if ((this._newsid != value))
				{
					this.SendPropertyChanging();
					this._newsid = value;
					this.SendPropertyChanged("newsid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courseid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> courseid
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clubid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> clubid
		{
			get
			{
				return this._clubid;
			}
			set
			{
				if ((this._clubid != value))
				{
					if (this._Club.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._clubid = value;
					this.SendPropertyChanged("clubid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_NewsItem", Storage="_Course", ThisKey="courseid", OtherKey="courseid", IsForeignKey=true)]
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
						previousValue.NewsItems.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.NewsItems.Add(this);
						this._courseid = value.courseid;
					}
					else
					{
						this._courseid = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Club_NewsItem", Storage="_Club", ThisKey="clubid", OtherKey="clubid", IsForeignKey=true)]
		public Club Club
		{
			get
			{
				return this._Club.Entity;
			}
			set
			{
				Club previousValue = this._Club.Entity;
				if (((previousValue != value) 
							|| (this._Club.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Club.Entity = null;
						previousValue.NewsItems.Remove(this);
					}
					this._Club.Entity = value;
					if ((value != null))
					{
						value.NewsItems.Add(this);
						this._clubid = value.clubid;
					}
					else
					{
						this._clubid = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Club");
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
