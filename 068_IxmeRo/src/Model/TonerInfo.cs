/*
 * Holds the current level of each of the four toner colours. The constructor calls Clear, so every
 * level starts at WSDLDataMapper.TONER_UNSUPPORTED until a setter stores a value. SetTonerLevel
 * routes a TonerType to the matching per-colour setter, and Dump logs all four levels.
 */
using System;
using log4net;

namespace IxmeRo.Model {
	/// <summary>
	/// <b>TonerDeviceInfo</b> Class<br />
	/// </summary>
	class TonerInfo : ITonerInfo{
		/// <summary>
		/// Logger for this class
		/// </summary>
		private readonly ILog logger = LogManager.GetLogger(typeof(TonerInfo));

		/// <summary>
		/// Each level is a plain int stored exactly as given, with no range check, so the
		/// TONER_UNSUPPORTED marker and any value reported by the device share the same field.
		/// </summary>
		private int m_BlackTonerCurrentLevel;
		private int m_CyanTonerCurrentLevel;
		private int m_MagentaTonerCurrentLevel;
		private int m_YellowTonerCurrentLevel;

		public TonerInfo(){
			// Clearing here means a colour that is never set reads back as TONER_UNSUPPORTED
			// rather than as 0.
			this.Clear();
		}

		/// <returns>int</returns>
		public int GetBlackTonerCurrentLevel(){
			return this.m_BlackTonerCurrentLevel;
		}
		/// <returns>int</returns>
		public int GetCyanTonerCurrentLevel(){
			return this.m_CyanTonerCurrentLevel;
		}
		/// <returns>int</returns>
		public int GetMagentaTonerCurrentLevel(){
			return this.m_MagentaTonerCurrentLevel;
		}
		/// <returns>int</returns>
		public int GetYellowTonerCurrentLevel(){
			return this.m_YellowTonerCurrentLevel;
		}
		/// <param name="i_BlackTonerCurrentLevel"></param>
		/// <returns>void</returns>
		public void SetBlackTonerCurrentLevel(int i_BlackTonerCurrentLevel){
			this.m_BlackTonerCurrentLevel = i_BlackTonerCurrentLevel;
		}
		/// <param name="i_CyanTonerCurrentLevel"></param>
		/// <returns>void</returns>
		public void SetCyanTonerCurrentLevel(int i_CyanTonerCurrentLevel){
			this.m_CyanTonerCurrentLevel = i_CyanTonerCurrentLevel;
		}
		/// <param name="i_MagentaTonerCurrentLevel"></param>
		/// <returns>void</returns>
		public void SetMagentaTonerCurrentLevel(int i_MagentaTonerCurrentLevel){
			this.m_MagentaTonerCurrentLevel = i_MagentaTonerCurrentLevel;
		}
		/// <param name="i_YellowTonerCurrentLevel"></param>
		/// <returns>void</returns>
		public void SetYellowTonerCurrentLevel(int i_YellowTonerCurrentLevel){
			this.m_YellowTonerCurrentLevel = i_YellowTonerCurrentLevel;
		}

		/// <param name="i_Type"></param>
		/// <param name="i_Remaining"></param>
		/// <returns>void</returns>
		public void SetTonerLevel(global::IxmeRo.Common.TonerType i_Type, int i_Remaining){
			// Each colour is tested with its own if rather than else-if, and at most one test can
			// match. For example, TonerCyan with 40 stores 40 in cyan only, and a type matching
			// none of the four colours leaves every level unchanged.
			if (global::IxmeRo.Common.TonerType.TonerBlack.Equals(i_Type)) {
				SetBlackTonerCurrentLevel(i_Remaining);
			}
			if (global::IxmeRo.Common.TonerType.TonerCyan.Equals(i_Type)) {
				SetCyanTonerCurrentLevel(i_Remaining);
			}
			if (global::IxmeRo.Common.TonerType.TonerMagenta.Equals(i_Type)) {
				SetMagentaTonerCurrentLevel(i_Remaining);
			}
			if (global::IxmeRo.Common.TonerType.TonerYellow.Equals(i_Type)) {
				SetYellowTonerCurrentLevel(i_Remaining);
			}
		}

		/// <returns>void</returns>
		public void Clear(){
			// Clear can also be called later to reset the object, and it overwrites any levels
			// already stored.
			this.m_BlackTonerCurrentLevel = WSDLDataMapper.TONER_UNSUPPORTED;
			this.m_CyanTonerCurrentLevel = WSDLDataMapper.TONER_UNSUPPORTED;
			this.m_MagentaTonerCurrentLevel = WSDLDataMapper.TONER_UNSUPPORTED;
			this.m_YellowTonerCurrentLevel = WSDLDataMapper.TONER_UNSUPPORTED;
		}

		/// <summary>
		///  Dump toner levels for debug
		/// </summary>
		/// <returns>void</returns>
		public void Dump(){
			// Raw values are logged, so a colour that was never set shows the TONER_UNSUPPORTED
			// value.
			logger.Info("[Device Controller] - ***TonerInfo Dump() start***");
			logger.Info("[Device Controller] -    black toner = " + m_BlackTonerCurrentLevel);
			logger.Info("[Device Controller] -    cyan toner = " + m_CyanTonerCurrentLevel);
			logger.Info("[Device Controller] -    magenta toner = " + m_MagentaTonerCurrentLevel);
			logger.Info("[Device Controller] -    yellow toner = " + m_YellowTonerCurrentLevel);
			logger.Info("[Device Controller] - ***TonerInfo Dump() finished***");
		}
	}
}
