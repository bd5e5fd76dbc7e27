using log4net;

namespace IxmeRo.Model {
	/// <summary>
	/// <b>AccountCounter</b>Class<br />
	/// </summary>
	class AccountCounter : IAccountCounter {
		/// <summary>
		/// Logger for this class
		/// </summary>
		private readonly ILog logger = LogManager.GetLogger(typeof(AccountCounter));

		int m_Count;
		global::IxmeRo.Common.CounterKindType m_Type;

		public AccountCounter(int i_Count, global::IxmeRo.Common.CounterKindType i_Type){
			this.m_Count = i_Count;
			this.m_Type = i_Type;
		}
		
		/// <summary>Meathod GetCount</summary>
		/// <returns>int</returns>
		public int GetCount() {
			return this.m_Count;
		}

		/// <summary>Meathod GetCounterKindType</summary>
		/// <returns>CounterKindType</returns>
		public global::IxmeRo.Common.CounterKindType GetCounterKindType() {
			return this.m_Type;
		}

		/// <summary>
		/// Periodically dump key info for debug
		/// </summary>
		/// <returns>void</returns>
		public void Dump(){
			logger.Info("[Device Controller] -   ***AccountCounter Dump() start***");
			logger.Info("[Device Controller] -    m_Count = " + this.m_Count);
			logger.Info("[Device Controller] -    m_Type = " + this.m_Type);
			logger.Info("[Device Controller] -   ***AccountCounter Dump() finish***");
		}
	}
}
