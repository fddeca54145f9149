/*
 * Maps a row of the Friends table to a LINQ to SQL entity linking two players. playerid and
 * friendid together form the key, and each is also the foreign key behind one Player reference.
 * Setting a reference keeps both sides in step: it takes the row out of the old player's
 * collection, adds it to the new one's and copies that player's UserId into the key field. Each
 * setter raises PropertyChanging before and PropertyChanged after a real change, which lets the
 * data context track edits.
 */
namespace DiscMaster.Web.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Friends")]
	public class Friend : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object is reused for every PropertyChanging event instead of allocating
		/// one per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _playerid;
		
		private System.Guid _friendid;
		
		private System.DateTime _frienddate;
		
		private bool _approved;
		
		/// <summary>
		/// Player on the playerid side; this row sits in that player's Friends collection.
		/// </summary>
		private EntityRef<Player> _aspnet_User;

		/// <summary>
		/// Player on the friendid side; this row sits in that player's Friends1 collection.
		/// </summary>
		private EntityRef<Player> _aspnet_User1;

		public Friend()
		{
			this._aspnet_User = default(EntityRef<Player>);
			this._aspnet_User1 = default(EntityRef<Player>);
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
					// Once the reference is loaded or assigned, the key cannot be changed
					// directly; set aspnet_User instead, which updates playerid itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_friendid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid friendid
		{
			get
			{
				return this._friendid;
			}
			set
			{
				if ((this._friendid != value))
				{
					// Same guard for friendid; set Player instead once that reference holds a
					// value.
					if (this._aspnet_User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._friendid = value;
					this.SendPropertyChanged("friendid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_frienddate", DbType="DateTime NOT NULL")]
		public System.DateTime frienddate
		{
			get
			{
				return this._frienddate;
			}
			set
			{
				if ((this._frienddate != value))
				{
					this.SendPropertyChanging();
					this._frienddate = value;
					this.SendPropertyChanged("frienddate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_approved", DbType="Bit NOT NULL")]
		public bool approved
		{
			get
			{
				return this._approved;
			}
			set
			{
				if ((this._approved != value))
				{
					this.SendPropertyChanging();
					this._approved = value;
					this.SendPropertyChanged("approved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Friend", Storage="_aspnet_User", ThisKey="playerid", OtherKey="UserId", IsForeignKey=true)]
		public Player aspnet_User
		{
			get
			{
				return this._aspnet_User.Entity;
			}
			set
			{
				Player previousValue = this._aspnet_User.Entity;
				// The body also runs when the reference was never loaded, even for the same value.
				// A first assignment of null therefore still marks the reference assigned and
				// resets playerid to the default Guid.
				if (((previousValue != value) 
							|| (this._aspnet_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._aspnet_User.Entity = null;
						// The row leaves the old player's Friends list before joining the new
						// one's, so it is never listed under both.
						previousValue.Friends.Remove(this);
					}
					this._aspnet_User.Entity = value;
					if ((value != null))
					{
						value.Friends.Add(this);
						this._playerid = value.UserId;
					}
					else
					{
						this._playerid = default(System.Guid);
					}
					this.SendPropertyChanged("aspnet_User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Player_Friend1", Storage="_aspnet_User1", ThisKey="friendid", OtherKey="UserId", IsForeignKey=true)]
		public Player Player
		{
			get
			{
				return this._aspnet_User1.Entity;
			}
			set
			{
				Player previousValue = this._aspnet_User1.Entity;
				// Same flow as aspnet_User, but for the friendid side and the player's Friends1
				// collection.
				if (((previousValue != value) 
							|| (this._aspnet_User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._aspnet_User1.Entity = null;
						previousValue.Friends1.Remove(this);
					}
					this._aspnet_User1.Entity = value;
					if ((value != null))
					{
						value.Friends1.Add(this);
						this._friendid = value.UserId;
					}
					else
					{
						this._friendid = default(System.Guid);
					}
					this.SendPropertyChanged("Player");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change with the shared args; SendPropertyChanged afterwards names the
		/// changed property.
		/// </summary>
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
