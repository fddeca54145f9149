#pragma warning disable 1591

namespace DiscMaster.Web.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DiscMaster")]
	public partial class DiscMasterDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DiscMasterDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["DiscMasterConnectionString1"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DiscMasterDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DiscMasterDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DiscMasterDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DiscMasterDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<CourseDetail> CourseDetails
		{
			get
			{
				return this.GetTable<CourseDetail>();
			}
		}
		
		public System.Data.Linq.Table<CourseLayout> CourseLayouts
		{
			get
			{
				return this.GetTable<CourseLayout>();
			}
		}
		
		public System.Data.Linq.Table<Course> Courses
		{
			get
			{
				return this.GetTable<Course>();
			}
		}
		
		public System.Data.Linq.Table<Friend> Friends
		{
			get
			{
				return this.GetTable<Friend>();
			}
		}
		
		public System.Data.Linq.Table<Hole> Holes
		{
			get
			{
				return this.GetTable<Hole>();
			}
		}
		
		public System.Data.Linq.Table<Match> Matches
		{
			get
			{
				return this.GetTable<Match>();
			}
		}
		
		public System.Data.Linq.Table<MatchPlayer> MatchPlayers
		{
			get
			{
				return this.GetTable<MatchPlayer>();
			}
		}
		
		public System.Data.Linq.Table<MatchResult> MatchResults
		{
			get
			{
				return this.GetTable<MatchResult>();
			}
		}
		
		public System.Data.Linq.Table<PlayerDetail> PlayerDetails
		{
			get
			{
				return this.GetTable<PlayerDetail>();
			}
		}
		
		public System.Data.Linq.Table<Player> Players
		{
			get
			{
				return this.GetTable<Player>();
			}
		}
		
		public System.Data.Linq.Table<Roles> Roles
		{
			get
			{
				return this.GetTable<Roles>();
			}
		}
		
		public System.Data.Linq.Table<ClubMember> ClubMembers
		{
			get
			{
				return this.GetTable<ClubMember>();
			}
		}
		
		public System.Data.Linq.Table<NewsItem> NewsItems
		{
			get
			{
				return this.GetTable<NewsItem>();
			}
		}
		
		public System.Data.Linq.Table<Club> Clubs
		{
			get
			{
				return this.GetTable<Club>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseDetails")]
	public partial class CourseDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _courseid;
		
		private string _city;
		
		private string _address;
		
		private string _country;
		
		private string _website;
		
		private string _email;
		
		private string _phone;
		
		private string _longitude;
		
		private string _latitude;
		
		private string _maplink;
		
		private string _yr_weather;
		
		private string _description;
		
		private System.Nullable<bool> _shop;
		
		private System.Nullable<bool> _restaurant;
		
		private System.Nullable<bool> _drivingrange;
		
		private EntityRef<Course> _Course;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncourseidChanging(System.Guid value);
    partial void OncourseidChanged();
    partial void OncityChanging(string value);
    partial void OncityChanged();
    partial void OnaddressChanging(string value);
    partial void OnaddressChanged();
    partial void OncountryChanging(string value);
    partial void OncountryChanged();
    partial void OnwebsiteChanging(string value);
    partial void OnwebsiteChanged();
    partial void OnemailChanging(string value);
    partial void OnemailChanged();
    partial void OnphoneChanging(string value);
    partial void OnphoneChanged();
    partial void OnlongitudeChanging(string value);
    partial void OnlongitudeChanged();
    partial void OnlatitudeChanging(string value);
    partial void OnlatitudeChanged();
    partial void OnmaplinkChanging(string value);
    partial void OnmaplinkChanged();
    partial void Onyr_weatherChanging(string value);
    partial void Onyr_weatherChanged();
    partial void OndescriptionChanging(string value);
    partial void OndescriptionChanged();
    partial void OnshopChanging(System.Nullable<bool> value);
    partial void OnshopChanged();
    partial void OnrestaurantChanging(System.Nullable<bool> value);
    partial void OnrestaurantChanged();
    partial void OndrivingrangeChanging(System.Nullable<bool> value);
    partial void OndrivingrangeChanged();
    #endregion

		public CourseDetail()
		{
			this._Course = default(EntityRef<Course>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courseid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				if ((this._city != value))
				{
					this.OncityChanging(value);
					this.SendPropertyChanging();
					this._city = value;
					this.SendPropertyChanged("city");
					this.OncityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="NVarChar(512)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this.OnaddressChanging(value);
					this.SendPropertyChanging();
					this._address = value;
					this.SendPropertyChanged("address");
					this.OnaddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_country", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string country
		{
			get
			{
				return this._country;
			}
			set
			{
				if ((this._country != value))
				{
					this.OncountryChanging(value);
					this.SendPropertyChanging();
					this._country = value;
					this.SendPropertyChanged("country");
					this.OncountryChanged();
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
					this.OnwebsiteChanging(value);
					this.SendPropertyChanging();
					this._website = value;
					this.SendPropertyChanged("website");
					this.OnwebsiteChanged();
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
					this.OnemailChanging(value);
					this.SendPropertyChanging();
					this._email = value;
					this.SendPropertyChanged("email");
					this.OnemailChanged();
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
					this.OnphoneChanging(value);
					this.SendPropertyChanging();
					this._phone = value;
					this.SendPropertyChanged("phone");
					this.OnphoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_longitude", DbType="NVarChar(50)")]
		public string longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				if ((this._longitude != value))
				{
					this.OnlongitudeChanging(value);
					this.SendPropertyChanging();
					this._longitude = value;
					this.SendPropertyChanged("longitude");
					this.OnlongitudeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_latitude", DbType="NVarChar(50)")]
		public string latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				if ((this._latitude != value))
				{
					this.OnlatitudeChanging(value);
					this.SendPropertyChanging();
					this._latitude = value;
					this.SendPropertyChanged("latitude");
					this.OnlatitudeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maplink", DbType="NVarChar(512)")]
		public string maplink
		{
			get
			{
				return this._maplink;
			}
			set
			{
				if ((this._maplink != value))
				{
					this.OnmaplinkChanging(value);
					this.SendPropertyChanging();
					this._maplink = value;
					this.SendPropertyChanged("maplink");
					this.OnmaplinkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yr_weather", DbType="NVarChar(256)")]
		public string yr_weather
		{
			get
			{
				return this._yr_weather;
			}
			set
			{
				if ((this._yr_weather != value))
				{
					this.Onyr_weatherChanging(value);
					this.SendPropertyChanging();
					this._yr_weather = value;
					this.SendPropertyChanged("yr_weather");
					this.Onyr_weatherChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shop", DbType="Bit")]
		public System.Nullable<bool> shop
		{
			get
			{
				return this._shop;
			}
			set
			{
				if ((this._shop != value))
				{
					this.OnshopChanging(value);
					this.SendPropertyChanging();
					this._shop = value;
					this.SendPropertyChanged("shop");
					this.OnshopChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_restaurant", DbType="Bit")]
		public System.Nullable<bool> restaurant
		{
			get
			{
				return this._restaurant;
			}
			set
			{
				if ((this._restaurant != value))
				{
					this.OnrestaurantChanging(value);
					this.SendPropertyChanging();
					this._restaurant = value;
					this.SendPropertyChanged("restaurant");
					this.OnrestaurantChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_drivingrange", DbType="Bit")]
		public System.Nullable<bool> drivingrange
		{
			get
			{
				return this._drivingrange;
			}
			set
			{
				if ((this._drivingrange != value))
				{
					this.OndrivingrangeChanging(value);
					this.SendPropertyChanging();
					this._drivingrange = value;
					this.SendPropertyChanged("drivingrange");
					this.OndrivingrangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseDetail", Storage="_Course", ThisKey="courseid", OtherKey="courseid", IsForeignKey=true)]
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
						previousValue.CourseDetail = null;
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.CourseDetail = this;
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseLayouts")]
	public partial class CourseLayout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _layoutid;
		
		private System.Guid _courseid;
		
		private string _name;
		
		private string _description;
		
		private EntitySet<Hole> _Holes;
		
		private EntitySet<Match> _Matches;
		
		private EntityRef<Course> _Course;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnlayoutidChanging(System.Guid value);
    partial void OnlayoutidChanged();
    partial void OncourseidChanging(System.Guid value);
    partial void OncourseidChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void OndescriptionChanging(string value);
    partial void OndescriptionChanged();
    #endregion

		public CourseLayout()
		{
			this._Holes = new EntitySet<Hole>(new Action<Hole>(this.attach_Holes), new Action<Hole>(this.detach_Holes));
			this._Matches = new EntitySet<Match>(new Action<Match>(this.attach_Matches), new Action<Match>(this.detach_Matches));
			this._Course = default(EntityRef<Course>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_layoutid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					this.OnlayoutidChanging(value);
					this.SendPropertyChanging();
					this._layoutid = value;
					this.SendPropertyChanged("layoutid");
					this.OnlayoutidChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseLayout_Hole", Storage="_Holes", ThisKey="layoutid", OtherKey="layoutid")]
		public EntitySet<Hole> Holes
		{
			get
			{
				return this._Holes;
			}
			set
			{
				this._Holes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseLayout_Match", Storage="_Matches", ThisKey="layoutid", OtherKey="layoutid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseLayout", Storage="_Course", ThisKey="courseid", OtherKey="courseid", IsForeignKey=true)]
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
						previousValue.CourseLayouts.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.CourseLayouts.Add(this);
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
		
		private void attach_Holes(Hole entity)
		{
			this.SendPropertyChanging();
			entity.CourseLayout = this;
		}
		
		private void detach_Holes(Hole entity)
		{
			this.SendPropertyChanging();
			entity.CourseLayout = null;
		}
		
		private void attach_Matches(Match entity)
		{
			this.SendPropertyChanging();
			entity.CourseLayout = this;
		}
		
		private void detach_Matches(Match entity)
		{
			this.SendPropertyChanging();
			entity.CourseLayout = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Courses")]
	public partial class Course : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _courseid;
		
		private string _name;
		
		private System.Guid _createdby;
		
		private EntityRef<CourseDetail> _CourseDetail;
		
		private EntitySet<CourseLayout> _CourseLayouts;
		
		private EntityRef<Course> _Course2;
		
		private EntitySet<Hole> _Holes;
		
		private EntitySet<Match> _Matches;
		
		private EntitySet<NewsItem> _NewsItems;
		
		private EntitySet<Club> _Clubs;
		
		private EntityRef<Course> _Course1;
		
		private EntityRef<Player> _aspnet_User;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncourseidChanging(System.Guid value);
    partial void OncourseidChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void OncreatedbyChanging(System.Guid value);
    partial void OncreatedbyChanged();
    #endregion

		public Course()
		{
			this._CourseDetail = default(EntityRef<CourseDetail>);
			this._CourseLayouts = new EntitySet<CourseLayout>(new Action<CourseLayout>(this.attach_CourseLayouts), new Action<CourseLayout>(this.detach_CourseLayouts));
			this._Course2 = default(EntityRef<Course>);
			this._Holes = new EntitySet<Hole>(new Action<Hole>(this.attach_Holes), new Action<Hole>(this.detach_Holes));
			this._Matches = new EntitySet<Match>(new Action<Match>(this.attach_Matches), new Action<Match>(this.detach_Matches));
			this._NewsItems = new EntitySet<NewsItem>(new Action<NewsItem>(this.attach_NewsItems), new Action<NewsItem>(this.detach_NewsItems));
			this._Clubs = new EntitySet<Club>(new Action<Club>(this.attach_Clubs), new Action<Club>(this.detach_Clubs));
			this._Course1 = default(EntityRef<Course>);
			this._aspnet_User = default(EntityRef<Player>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_courseid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
					if (this._Course1.HasLoadedOrAssignedValue)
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
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseDetail", Storage="_CourseDetail", ThisKey="courseid", OtherKey="courseid", IsUnique=true, IsForeignKey=false)]
		public CourseDetail CourseDetail
		{
			get
			{
				return this._CourseDetail.Entity;
			}
			set
			{
				CourseDetail previousValue = this._CourseDetail.Entity;
				if (((previousValue != value) 
							|| (this._CourseDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CourseDetail.Entity = null;
						previousValue.Course = null;
					}
					this._CourseDetail.Entity = value;
					if ((value != null))
					{
						value.Course = this;
					}
					this.SendPropertyChanged("CourseDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseLayout", Storage="_CourseLayouts", ThisKey="courseid", OtherKey="courseid")]
		public EntitySet<CourseLayout> CourseLayouts
		{
			get
			{
				return this._CourseLayouts;
			}
			set
			{
				this._CourseLayouts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course", Storage="_Course2", ThisKey="courseid", OtherKey="courseid", IsUnique=true, IsForeignKey=false)]
		public Course Course2
		{
			get
			{
				return this._Course2.Entity;
			}
			set
			{
				Course previousValue = this._Course2.Entity;
				if (((previousValue != value) 
							|| (this._Course2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course2.Entity = null;
						previousValue.Course1 = null;
					}
					this._Course2.Entity = value;
					if ((value != null))
					{
						value.Course1 = this;
					}
					this.SendPropertyChanged("Course2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Hole", Storage="_Holes", ThisKey="courseid", OtherKey="courseid")]
		public EntitySet<Hole> Holes
		{
			get
			{
				return this._Holes;
			}
			set
			{
				this._Holes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Match", Storage="_Matches", ThisKey="courseid", OtherKey="courseid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_NewsItem", Storage="_NewsItems", ThisKey="courseid", OtherKey="courseid")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Club", Storage="_Clubs", ThisKey="courseid", OtherKey="homecourse")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course", Storage="_Course1", ThisKey="courseid", OtherKey="courseid", IsForeignKey=true)]
		public Course Course1
		{
			get
			{
				return this._Course1.Entity;
			}
			set
			{
				Course previousValue = this._Course1.Entity;
				if (((previousValue != value) 
							|| (this._Course1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course1.Entity = null;
						previousValue.Course2 = null;
					}
					this._Course1.Entity = value;
					if ((value != null))
					{
						value.Course2 = this;
						this._courseid = value.courseid;
					}
					else
					{
						this._courseid = default(System.Guid);
					}
					this.SendPropertyChanged("Course1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Course", Storage="_aspnet_User", ThisKey="createdby", OtherKey="UserId", IsForeignKey=true)]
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
						previousValue.Courses.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.Courses.Add(this);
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
		
		private void attach_CourseLayouts(CourseLayout entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_CourseLayouts(CourseLayout entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_Holes(Hole entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Holes(Hole entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_Matches(Match entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Matches(Match entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_NewsItems(NewsItem entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_NewsItems(NewsItem entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_Clubs(Club entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Clubs(Club entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
	}
}
#pragma warning restore 1591
