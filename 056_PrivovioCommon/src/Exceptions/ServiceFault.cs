/*
 * Data contract carrying a fault code, message, format parameters and inner exception between
 * service and client; each constructor fills a subset of these and leaves the rest null.
 */
using System;
using System.Runtime.Serialization;

namespace Privovio.Common.Exceptions
{
	/// <summary>
	/// The namespace is part of the serialized contract, so clients must use the same value to read
	/// these faults.
	/// </summary>
	[DataContract(Namespace = "http://www.devicevendor.example/ws/user_manager/Administration")]
	public class ServiceFault
	{
		protected string _message;
		protected string _faultCode;
		protected object[] _parameters;
		protected Exception _innerException;

		[DataMember]
		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}

		[DataMember]
		public string FaultCode
		{
			get { return _faultCode; }
			set { _faultCode = value; }
		}

		/// <summary>
		/// Elements are typed as object, so any concrete types placed here must be known to the
		/// serializer.
		/// </summary>
		[DataMember]
		public object[] Parameters
		{
			get { return _parameters; }
			set { _parameters = value; }
		}

		[DataMember]
		public Exception InnerException
		{
			get { return _innerException; }
			set { _innerException = value; }
		}

		public ServiceFault(string faultCode, string message)
		{
			_faultCode = faultCode;
			_message = message;
		}

		public ServiceFault(string faultCode)
		{
			_faultCode = faultCode;
		}

		public ServiceFault(string faultCode, string message, Exception e, params object[] args)
		{
			_faultCode = faultCode;
			_message = message;
			_parameters = args;
			_innerException = e;
		}

		public ServiceFault(string faultCode, string message, Exception e)
		{
			_faultCode = faultCode;
			_message = message;
			_innerException = e;
		}

		public ServiceFault(string faultCode, Exception e)
		{
			_faultCode = faultCode;
			_innerException = e;
		}

		public ServiceFault(Exception e)
		{
			_innerException = e;
		}
	}
}
