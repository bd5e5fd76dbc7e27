using System;
using System.Collections.Generic;

using log4net;

using IxmeRo.Common;
using IxmeRo.Model;
using IxmeRo.Service;

namespace IxmeRo.Controller
{
	/// <summary>
	/// Высокоуровневый контроллер kyocera.
	/// Процесс работы:
	/// 1. Создать контроллер с адресом устройства.
	/// 2. Послать команду регистрации устройства Register().
	/// 3. Обрабатывать ошибку регистрации. Просмотреть счетчики.
	/// 5. Все методы контрллера можно вызывать в любом порядке. Методам, работающим на администраторском уровне доступа,
	/// перед вызовом нужно выполнить авторизацию пользователя: Login(). 
	/// После выполнения таких методов необходимо выполнить  Logout().
	/// 6. Высвободить контроллер через Dispose().
	/// </summary>
	internal class IxmeRo : IIxmeRo, IDisposable
	{
		// Синхронизация асинхронных вызовов. Объект синхронизации для блокирования.
		private readonly object m_LockObject = new object();

		// Данные, необходимые для авторизации пользователя на устройстве
		private LoginInfo m_LoginInfo = null;

		// Регистратор, в который будем сбръаывать генерируемые исключения
		private readonly ILog logger = LogManager.GetLogger(typeof (IxmeRo));

		// Фабрика сервисов
		private KmwsdlFactory m_KmwsdlFactory = null;

		// Контроллеры
		private AccountingManagementController m_AccountingManagementController = null;
		private DeviceCounterController m_DeviceCounterController = null;
		private DeviceOperationController m_DeviceOperationController = null;
		private FunctionalityInfoController m_FunctionalityInfoController = null;
		private NetworkSettingController m_NetworkSettingController = null;
		private TonerInfoController m_TonerInfoController = null;
		private ConstitutionInfoController m_ConstitutionInfoController = null;
		private IdentificationInfoController m_IdentificationInfoController = null;
		private DeviceStatusController m_DeviceStatusController = null;

		/// <summary>
		/// Конструктор. В сетевом контроллере можно работать с несколькими устройствами, поэтому при создании обязательно
		/// указывается ip-адрес устройства, с которым будет работать этот контроллер. 
		/// </summary>
		///<param name="i_IPAddress">IP-адрес устройства.</param>
		///<param name="i_SSL">Использовать или нет SSL соединение.</param>
		public IxmeRo(string i_IPAddress, bool i_SSL)
		{
			if (string.IsNullOrEmpty(i_IPAddress) == true)
				throw new IxmeRoException(IxmeRoErrorCode.Error, new Exception("Error in creation IxmeRo. i_IPAddress is null!"));

			m_LoginInfo = new LoginInfo();
			m_LoginInfo.IPAddress = i_IPAddress;
			m_LoginInfo.SSL = i_SSL;
			Init();
		}

		~IxmeRo()
		{
			try
			{
				Dispose();
			}
			catch (Exception e)
			{
				logger.Error("[Device Controller] Error in ~IxmeRo()! " + e);
			}
			logger.Info("[Device Controller] - ---~IxmeRo() finished--- ");
		}


		/// <summary>
		/// Освобождение ресурсов, используемых контроллером. 
		/// Рекомендуется выполнять перед завершением работы с устройствами.
		/// </summary>
		public void Dispose()
		{
			if (m_LoginInfo == null)
				return;
			logger.Info("[Device Controller] - ---Dispose() start--- address = " + m_LoginInfo.IPAddress + "  ssl = " + m_LoginInfo.SSL);
			try
			{
				m_KmwsdlFactory.Clear();
				m_KmwsdlFactory = null;

				m_LoginInfo = null;

				m_AccountingManagementController = null;
				m_DeviceCounterController = null;
				m_DeviceOperationController = null;
				m_FunctionalityInfoController = null;
				m_NetworkSettingController = null;
				m_TonerInfoController = null;
				m_ConstitutionInfoController = null;
				m_IdentificationInfoController = null;
				m_DeviceStatusController = null;
			}
			catch (Exception e)
			{
				logger.Error("[Device Controller] Error in Dispose()! " + e);
			}

			logger.Info("[Device Controller] - ---Dispose() finished--- ");
		}


		/// <summary>
		/// Регистрация устройства в системе учета LORNEBEX.
		/// Работает только при первом подключении к устройству, когда неизвестен маркер авторизации. 
		/// При последующей регистрации возвращается ошибка. В случае ошибки необходимо вызвать Logout() и повторно
		/// вызвать Register(). 
		/// </summary>
		/// <param name="i_RegisterInfo">Данные, требуемые для регистрации устройства: тип аккаунт-менеджмента, название юнита и компании, email и т.д.</param>
		public void RegisterDevice(RegisterInfo i_RegisterInfo)
		{
			logger.Info("[Device Controller] - ---RegisterDevice() start---");
			lock (m_LockObject)
			{
				i_RegisterInfo.Dump();
				try
				{
					m_DeviceOperationController.Register(i_RegisterInfo);
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---RegisterDevice() finished---");
				}
			}
		}

		/// <summary>
		/// Получить имя пользователя и его маркер авторизации. 
		/// Необходимо выбрать тип авторизации системы: Basic, MS или DomainName. Результат авторизации положительный только в случае
		/// совпадения имени и пароля и типа авторизации.
		/// После выполнения обязательных операций, которые требуют наличия прав администратора, необходимо выполнить Logout(). 
		/// </summary>
		/// <param name="i_UserName">Имя пользователя системы</param>
		/// <param name="i_Password">Пароль пользователя системы</param>
		/// <param name="i_AuthType">Тип авторизации</param>
		public void Login(string i_UserName, string i_Password, AuthenticationType i_AuthType)
		{
			logger.Info("[Device Controller] - ---Login() start--- userName = " + i_UserName + " authType = " + i_AuthType);
			lock (m_LockObject)
			{
				if (i_UserName == null)
					throw new IxmeRoException(new NullReferenceException("i_Username is NULL!!!"));

				try
				{
					m_DeviceOperationController.Login(i_UserName, i_Password, i_AuthType);
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---Login() finished---");
				}
			}
		}

		/// <summary>
		/// Деавторизация пользователя.
		/// После выполнения обязательных операций, которые требуют наличия прав администратора, необходимо выполнить Logout(). 
		/// </summary>
		public void Logout()
		{
			logger.Info("[Device Controller] - ---Logout() start---");
			lock (m_LockObject)
			{
				try
				{
					m_DeviceOperationController.Logout();
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---Logout() finished---");
				}
			}
		}



		/// <summary>
		/// Получить информацию о функциях, которые поддерживаются устройством.
		/// </summary>
		/// <returns>Информация о поддерживаемых устройством функциях.</returns>
		public IFunctionalityInfo GetFunctionalityInfo()
		{
			logger.Info("[Device Controller] - ---GetFunctionalityInfo() start---");
			lock (m_LockObject)
			{
				try
				{
					return m_FunctionalityInfoController.GetFunctionalityInfo();
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---GetFunctionalityInfo() finished---");
				}
			}
		}


		/// <summary>
		/// Получить настройки сети.
		/// </summary>
		/// <returns>Информация о сетевых настройках</returns>
		public INetworkSetting GetNetworkSetting()
		{
			logger.Info("[Device Controller] - ---GetNetworkSetting() start---");
			lock (m_LockObject)
			{
				try
				{
					m_DeviceOperationController.UpdateLoginToken();

					return m_NetworkSettingController.GetNetworkSetting(m_DeviceOperationController.LoginToken);
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
			}
		}


		/// <summary>
		/// Получить счетчики устройства.
		/// </summary>
		/// <returns>Информация о счетчиках устройства</returns>
		public IDeviceCounterInfo GetDeviceCounterInfo()
		{
			logger.Info("[Device Controller] - ---GetDeviceCounterInfo() start---");
			lock (m_LockObject)
			{
				try
				{
					return m_DeviceCounterController.GetCounterInfo(m_TonerInfoController.IsColorDevice());
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---GetDeviceCounterInfo() finished---");
				}
			}
		}


		/// <summary>
		/// Получить информацию о количестве использованных заданий на печать указанным аккаунтом.
		/// </summary>
		/// <param name="i_AccountCode">Код аккаунта, информацию по которому требуется получить</param>
		/// <returns>Информация о количестве использованных страниц по заданиям печати вида: полноцветный, монохромный и т.п.</returns>
		public List<IAccountCounter> GetCounter(string i_AccountCode)
		{
			logger.Info("[Device Controller] - ---GetCounter() start--- AccountCode = " + i_AccountCode);
			lock (m_LockObject)
			{
				bool succeeded = false;
				try
				{
					m_DeviceOperationController.UpdateLoginToken();

					List<IAccountCounter> result = m_AccountingManagementController.GetCounter(i_AccountCode, m_LoginInfo.LoginToken);
					succeeded = true;
					return result;
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					try
					{
						m_DeviceOperationController.Logout();
					}
					catch (IxmeRoException e)
					{
						logger.Error("[Device Controller] - " + e);
						if (succeeded)
							throw e;
					}
					catch (Exception e)
					{
						logger.Error("[Device Controller] - " + e);
						if (succeeded)
							throw new IxmeRoException(IxmeRoErrorCode.Error, e);
					}
					logger.Info("[Device Controller] - ---GetCounter() finished---");
				}
			}
		}


		/// <summary>
		/// Получить информацию о картриджах устройства.
		/// </summary>
		/// <returns>Информация о картриджах устройства</returns>
		public ITonerInfo GetTonerInfo()
		{
			logger.Info("[Device Controller] - ---GetTonerInfo() start---");
			lock (m_LockObject)
			{
				try
				{
					return m_TonerInfoController.GetTonerInfo();
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---GetTonerInfo() finished---");
				}
			}
		}


		/// <summary>
		/// Получить информацию о составе устройства.
		/// </summary>
		/// <returns>Информация о составе устройства</returns>
		public IConstitutionInfo GetConstitutionInfo()
		{
			logger.Info("[Device Controller] - ---GetConstitutionInfo() start---");
			lock (m_LockObject)
			{
				try
				{
					return m_ConstitutionInfoController.GetConstitutionInfo();
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---GetConstitutionInfo() finished---");
				}
			}
		}


		/// <summary>
		/// Получить информацию об устройстве.
		/// </summary>
		/// <returns>Информация об устройстве</returns>
		public IIdentificationInfo GetIdentificationInfo()
		{
			logger.Info("[Device Controller] - ---GetIdentificationInfo() start---");
			lock (m_LockObject)
			{
				try
				{
					return m_IdentificationInfoController.GetIdentificationInfo();
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---GetIdentificationInfo() finished---");
				}
			}
		}


		/// <summary>
		/// Получить состояние устройства в данный момент.
		/// </summary>
		/// <returns>Информация о состоянии устройства</returns>
		public IDeviceStatus GetDeviceStatus()
		{
			logger.Info("[Device Controller] - ---GetDeviceStatus() start---");
			lock (m_LockObject)
			{
				try
				{
					return m_DeviceStatusController.GetDeviceStatus();
				}
				catch (IxmeRoException e)
				{
					logger.Error("[Device Controller] - " + e);
					throw e;
				}
				catch (Exception e)
				{
					logger.Error("[Device Controller] - " + e);
					throw new IxmeRoException(IxmeRoErrorCode.Error, e);
				}
				finally
				{
					logger.Info("[Device Controller] - ---GetDeviceStatus() finished---");
				}
			}
		}

		private void Init()
		{
			m_KmwsdlFactory = new KmwsdlFactory(m_LoginInfo.IPAddress, m_LoginInfo.SSL);

			m_AccountingManagementController = new AccountingManagementController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
			m_DeviceCounterController = new DeviceCounterController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
			m_DeviceOperationController = new DeviceOperationController(m_LoginInfo, m_KmwsdlFactory);
			m_FunctionalityInfoController = new FunctionalityInfoController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
			m_NetworkSettingController = new NetworkSettingController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
			m_TonerInfoController = new TonerInfoController(m_LoginInfo.IPAddress, m_KmwsdlFactory);

			m_ConstitutionInfoController = new ConstitutionInfoController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
			m_IdentificationInfoController = new IdentificationInfoController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
			m_DeviceStatusController = new DeviceStatusController(m_LoginInfo.IPAddress, m_KmwsdlFactory);
		}
	}
}
