namespace ThriftDeviceSettings.Operators {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Fenvevo.Core.Adaptors;
    using Fenvevo.Core.Adaptors.Interfaces;
    using Fenvevo.Core.Adaptors.Snmp;
    using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

    using log4net;

    /// <summary>
    /// BaseOperator a base class for classes that need to integrate with an SNMPAdaptor
    /// </summary>
    public class BaseOperator {

        /// <summary>
        /// log4net logger object.
        /// </summary>
        private static readonly ILog log = log4net.LogManager.GetLogger(typeof(BaseOperator));

        /// <summary>
        /// Member <c>target</c> is the Target instance variable
        /// </summary>
        private Target target;

        /// <summary>
        /// Member <c>credentials</c> is credentials, NOT SET TO string[]!
        /// </summary>
        protected string[] credentials;

        private int originalTimeOut = -1;

        private int originalRetries = -1;

        /// <summary>
        /// Property <c>Target</c> gets and sets the Target property
        /// </summary>
        public Target Target {
            get { return this.target; }
            set { this.target = value; }
        }

        /// <summary>
        /// Property <c>Credantials</c> gets and sets the credentials property, NOT SET TO string[]!
        /// </summary>
        public string[] Credantials {
            get { return this.credentials; }
            set { this.credentials = value; }
        }

        /// <summary>
        /// Send a SET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="message">The message</param>
        /// <returns>the status</returns>
        protected bool SendSetMessage(string oid, byte[] message) {
            var setValue = new SnmpValue {
                Type = SnmpType.STRING
            };
            setValue.SetValue(message);

            var snmp = (SnmpTarget)this.target;
            var status = GetSnmpAdaptor().SendSet(snmp, oid, setValue);
            if (OperationStatus.TIMEOUT == status.OpStatus) {
                throw new Exception("timeoutError");
            }

            return status.ErrorStatus == SnmpData.NO_ERROR_STATUS;
        }

        /// <summary>
        /// Send a SET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="message">The message</param>
        /// <param name="index">id</param>
        /// <returns>the status</returns>
        protected bool SendSetMessage(string oid, byte[] message, int index) {
            var setValue = new SnmpValue {
                Type = SnmpType.STRING
            };
            setValue.SetValue(message);

            oid += "." + index;

            var snmp = (SnmpTarget)this.target;
            var status = GetSnmpAdaptor().SendSet(snmp, oid, setValue);
            if (OperationStatus.TIMEOUT == status.OpStatus) {
                throw new Exception("pac_timeout");
            }

            return status.ErrorStatus == SnmpData.NO_ERROR_STATUS;
        }

        /// <summary>
        /// Send a SET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="message">The message</param>
        /// <returns>the status</returns>
        protected bool SendSetMessage(string oid, string message) {
            log.DebugFormat("SendSetMessage(oid={0}, message={1})", oid, message);
            var setValue = new SnmpValue {
                Type = SnmpType.STRING
            };
            setValue.SetValue(message);

            var snmp = (SnmpTarget)this.target;
            var status = GetSnmpAdaptor().SendSet(snmp, oid, setValue);
            log.DebugFormat(
                "Response data: ErrorIndex=<{0}>, ErrorStatus=<{1}>, OpStatus=<{2}>, ErrorText=<{3}>",
                status.ErrorIndex,
                status.ErrorStatus,
                status.OpStatus,
                status.ErrorText);

            if (OperationStatus.TIMEOUT == status.OpStatus) {
                throw new Exception("pac_timeout");
            }

            return status.ErrorStatus == SnmpData.NO_ERROR_STATUS;
        }

        /// <summary>
        /// Send a SET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="message">The message</param>
        /// <param name="index">id</param>
        /// <returns>the status</returns>
        protected bool SendSetMessage(string oid, string message, int index) {
            var setValue = new SnmpValue {
                Type = SnmpType.STRING
            };
            setValue.SetValue(message);

            oid += "." + index;

            var snmp = (SnmpTarget)this.target;
            var status = GetSnmpAdaptor().SendSet(snmp, oid, setValue);

            if (OperationStatus.TIMEOUT == status.OpStatus) {
                throw new Exception("pac_timeout");
            }

            return status.ErrorStatus == SnmpData.NO_ERROR_STATUS;
        }

        /// <summary>
        /// Send a SET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="message">The message</param>
        /// <returns>the status</returns>
        protected bool SendSetMessage(string oid, int message) {
            log.DebugFormat("SendSetMessage(oid={0}, message={1})", oid, message);
            var setValue = new SnmpValue {
                Type = SnmpType.INTEGER
            };
            setValue.SetValue(message);

            var snmp = (SnmpTarget)this.target;
            var status = GetSnmpAdaptor().SendSet(snmp, oid, setValue);
            log.DebugFormat(
                "Response data: ErrorIndex=<{0}>, ErrorStatus=<{1}>, OpStatus=<{2}>, ErrorText=<{3}>",
                status.ErrorIndex,
                status.ErrorStatus,
                status.OpStatus,
                status.ErrorText);

            if (OperationStatus.TIMEOUT == status.OpStatus) {
                throw new Exception("pac_timeout");
            }

            return status.ErrorStatus == SnmpData.NO_ERROR_STATUS;
        }

        /// <summary>
        /// Send a SET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="message">The message</param>
        /// <param name="index">id</param>
        /// <returns>the status</returns>
        protected bool SendSetMessage(string oid, int message, int index) {
            var setValue = new SnmpValue {
                Type = SnmpType.INTEGER
            };
            setValue.SetValue(message);

            oid += "." + index;

            var snmp = (SnmpTarget)this.target;
            var status = GetSnmpAdaptor().SendSet(snmp, oid, setValue);

            if (OperationStatus.TIMEOUT == status.OpStatus) {
                throw new Exception("pac_timeout");
            }

            return status.ErrorStatus == SnmpData.NO_ERROR_STATUS;
        }

        /// <summary>
        /// Send a GET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <returns>The value</returns>
        protected string SendGetMessage(string oid) {
            string value = string.Empty;
            var utf = new UTF8Encoding();

            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }
            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    var byteArr = snmpValue.Octet;
                    if (byteArr != null) {
                        value = utf.GetString(byteArr);
                        if (value.Equals("\0")) {
                            value = string.Empty;
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GET-message
        /// </summary>
        /// <param name="oids">The oid:s</param>
        /// <returns>The values</returns>
        protected string[] SendGetMessage(List<string> oids) {
            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oids.ToArray());
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }

            var ret = new List<string>();

            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var utf = new UTF8Encoding();         
                for (var i = 0; i < oids.Count; i++) {
                    var snmpValue = snmpData.ToValue(i);
                    if (snmpValue != null) {

                        if (snmpValue.Type == SnmpType.INTEGER) {

                            ret.Add(snmpValue.Num.ToString());

                        } else {

                            var byteArr = snmpValue.Octet;
                            if (byteArr != null) {
                                var value = utf.GetString(byteArr);
                                if (value.Equals("\0")) {
                                    ret.Add(string.Empty);
                                } else {
                                    ret.Add(value);
                                }
                            } else {
                                ret.Add(string.Empty);
                            }
                        }

                    } else {
                        ret.Add(string.Empty);
                    }
                }
            } else {
                var utf = new UTF8Encoding();
                foreach (var oid in oids) {
                    var subSnmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
                    if (OperationStatus.TIMEOUT == subSnmpData.OpStatus) {
                        throw new Exception("pac_timeout");
                    }
                    if (subSnmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                        var snmpValue = subSnmpData.ToValue(0);
                        if (snmpValue != null) {

                            if (snmpValue.Type == SnmpType.INTEGER) {

                                ret.Add(snmpValue.Num.ToString());

                            } else {

                                var byteArr = snmpValue.Octet;
                                if (byteArr != null) {
                                    var value = utf.GetString(byteArr);
                                    if (value.Equals("\0")) {
                                        ret.Add(string.Empty);
                                    } else {
                                        ret.Add(value);
                                    }
                                } else {
                                    ret.Add(string.Empty);
                                }
                            }

                        } else {
                            ret.Add(string.Empty);
                        }
                    } else {
                        ret.Add(string.Empty);
                    }
                }
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Send a GET-BYTE-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <returns>The value</returns>
        protected byte[] SendGetBytesMessage(string oid) {
            byte[] value = null;

            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }
            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    value = snmpValue.Octet;
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GET-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="index">id</param>
        /// <returns>The value</returns>
        protected string SendGetMessage(string oid, int index) {
            string value = string.Empty;
            var utf = new UTF8Encoding();

            oid += "." + index;

            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }

            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    var byteArr = snmpValue.Octet;
                    if (byteArr != null) {
                        value = utf.GetString(byteArr);
                        if (value.Equals("\0")) {
                            value = string.Empty;
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GET-INT-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <returns>The value</returns>
        protected int SendGetIntMessage(string oid) {
            int value = -1;
            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }

            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    value = (int)snmpValue.Num;
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GET-INT-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="index">id</param>
        /// <returns>The value</returns>
        protected int SendGetIntMessage(string oid, int index) {
            int value = -1;
            oid += "." + index;

            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }
            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    value = (int)snmpValue.Num;
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GET-UINT-message.
        /// Unsigned integer have the range 0 to 4294967295.
        /// This operation gets the value of an unsigned integer and converts it to a long that can contain all possible unsigned values.
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <returns>The value</returns>
        protected long SendGetUIntMessage(string oid) {
            long value = -1;

            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }
            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    if (snmpValue.Num < 0) {
                        value = UInt32.MaxValue + snmpValue.Num + 1;
                    } else {
                        value = snmpValue.Num;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GET-UINT-message
        /// Unsigned integer have the range 0 to 4294967295.
        /// This operation gets the value of an unsigned integer and converts it to a long that can contain all possible unsigned values.
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <param name="index">id</param>
        /// <returns>The value</returns>
        protected long SendGetUIntMessage(string oid, int index) {
            long value = -1;
            oid += "." + index;

            var snmpData = GetSnmpAdaptor().SendGet((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }
            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                var snmpValue = snmpData.ToValue();
                if (snmpValue != null) {
                    if (snmpValue.Num < 0) {
                        value = UInt32.MaxValue + snmpValue.Num + 1;
                    } else {
                        value = snmpValue.Num;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Send a GetNext-message
        /// </summary>
        /// <param name="oid">The oid</param>
        /// <returns>The processed oid</returns>
        protected string SendGetNextOidMessage(string oid) {
            string value = "";

            var snmpData = GetSnmpAdaptor().SendGetNext((SnmpTarget)this.target, oid);
            if (OperationStatus.TIMEOUT == snmpData.OpStatus) {
                throw new Exception("pac_timeout");
            }
            
            if (snmpData.ErrorStatus == SnmpData.NO_ERROR_STATUS) {
                value = snmpData.GetOid(0);
            }

            return value;
        }

        /// <summary>
        /// Gets snmp adaptor
        /// </summary>
        /// <returns>ISnmpAdaptor</returns>
        protected static ISnmpAdaptor GetSnmpAdaptor() {
            return AdaptorFactory.Instance.GetSnmpAdaptor();
        }

        /// <summary>
        /// Sets timeout settings - note! when you use this you must also call restoreTimeoutSettings. Otherwise it will fuck things up.
        /// If target is not a SNMP-target, this is ignored.
        /// </summary>
        /// <param name="pTimeOut">timeout value to set (ms)</param>
        /// <param name="pRetries">retry value to set</param>
        protected void setTimeoutSettings(int pTimeOut, int pRetries) {
            SnmpTarget snmpTarget = this.target as SnmpTarget;
            if (snmpTarget != null) {
                //first time we enter here - we store the original data so we can restore it later
                if (originalTimeOut == -1) {
                    this.originalTimeOut = snmpTarget.Timeout;
                    this.originalRetries = snmpTarget.Retry;
                }
                //this is for the "first in, last out" to keep the settings...
                snmpTarget.Timeout = Math.Max(pTimeOut, this.originalTimeOut);
                snmpTarget.Retry = Math.Max(pRetries, this.originalRetries);
            }
        }

        /// <summary>
        /// Restores setting from a previous call to setTimeoutSettings
        /// If target is not a SNMP-target, this is ignored.
        /// </summary>
        protected void restoreTimeoutSettings() {
            SnmpTarget snmpTarget = this.target as SnmpTarget;
            if (snmpTarget != null && originalTimeOut != -1) {
                snmpTarget.Timeout = this.originalTimeOut;
                snmpTarget.Retry = this.originalRetries;
                this.originalTimeOut = -1;
                this.originalRetries = -1;
            }
        }
    }
}
