namespace Teldatra.Server.AccountSessionManage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Teldatra.Server.AccountSessionManage;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Teldatra")]
	public class AccountSessionDataDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public AccountSessionDataDataContext() : 
				base(global::Teldatra.Server.AccountSessionManage.Properties.Settings.Default.TeldatraConnectionString, mappingSource)
		{
		}
		
		public AccountSessionDataDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public AccountSessionDataDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public AccountSessionDataDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public AccountSessionDataDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<AccountSession> AccountSessions
		{
			get
			{
				return this.GetTable<AccountSession>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccountSession")]
	public class AccountSession : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _AccountCode;
		
		private int _DeviceId;
		
		private string _DeviceSerial;
		
		private string _AccountName;
		
		private string _LoginName;
		
		private string _UserObjectId;
		
		private System.DateTime _Created;

		private System.DateTime _LastAccessTime;

		private string _JobAccountingId;

		public AccountSession()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccountSessionId", Storage="_AccountCode", DbType="VarChar(8) SQL_Latin1_General_CP1_CS_AS NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string AccountCode
		{
			get
			{
				return this._AccountCode;
			}
			set
			{
				if ((this._AccountCode != value))
				{
					this.SendPropertyChanging();
					this._AccountCode = value;
					this.SendPropertyChanged("AccountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DeviceId
		{
			get
			{
				return this._DeviceId;
			}
			set
			{
				if ((this._DeviceId != value))
				{
					this.SendPropertyChanging();
					this._DeviceId = value;
					this.SendPropertyChanged("DeviceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceSerial", DbType="VarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DeviceSerial
		{
			get
			{
				return this._DeviceSerial;
			}
			set
			{
				if ((this._DeviceSerial != value))
				{
					this.SendPropertyChanging();
					this._DeviceSerial = value;
					this.SendPropertyChanged("DeviceSerial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountName", DbType="VarChar(50) SQL_Latin1_General_CP1_CS_AS NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AccountName
		{
			get
			{
				return this._AccountName;
			}
			set
			{
				if ((this._AccountName != value))
				{
					this.SendPropertyChanging();
					this._AccountName = value;
					this.SendPropertyChanged("AccountName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="VarChar(512) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this.SendPropertyChanging();
					this._LoginName = value;
					this.SendPropertyChanged("LoginName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserObjectId", DbType="VarChar(512) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string UserObjectId
		{
			get
			{
				return this._UserObjectId;
			}
			set
			{
				if ((this._UserObjectId != value))
				{
					this.SendPropertyChanging();
					this._UserObjectId = value;
					this.SendPropertyChanged("UserObjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				if ((this._Created != value))
				{
					this.SendPropertyChanging();
					this._Created = value;
					this.SendPropertyChanged("Created");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAccessTime", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime LastAccessTime
		{
			get
			{
				return this._LastAccessTime;
			}
			set
			{
				if ((this._LastAccessTime != value))
				{
					this.SendPropertyChanging();
					this._LastAccessTime = value;
					this.SendPropertyChanged("LastAccessTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAccountingId", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string JobAccountingId
		{
			get
			{
				return this._JobAccountingId;
			}
			set
			{
				if ((this._JobAccountingId != value))
				{
					this.SendPropertyChanging();
					this._JobAccountingId = value;
					this.SendPropertyChanged("JobAccountingId");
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
