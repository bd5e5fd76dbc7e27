/*
 * Fills one ConstitutionInfo model from two device-information responses: the constitution entry
 * supplies print speed, RAM, color, duplex, punch, staple and scanner, and the identification
 * version entries supply fax availability. Both private Convert overloads write into the same
 * instance. The version-entry overload runs second and calls Dump, so Dump is reached only after
 * every field has been set.
 */
using System;
using IxmeRo.Common;
using IxmeRo.Model;
using IxmeRo.Service;
using Talmezo.Server.DeviceInfoContract;
using log4net;

namespace IxmeRo.Controller
{
	internal class ConstitutionInfoController : AbstractDeviceInformationController
	{
		public ConstitutionInfoController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
			: base(i_Key, i_KmwsdlFactory)
		{ }

		/// <summary>
		/// 機器の構成情報を取得します。
		/// </summary>
		/// <returns>機器の構成情報</returns>
		public ConstitutionInfo GetConstitutionInfo()
		{
			ConstitutionInfo constitutionInfo = new ConstitutionInfo();
			this.Convert(base.GetConstitutionInfo().information, constitutionInfo);
            this.Convert(this.GetIdentificationInfo().information.version_information, constitutionInfo);
			return constitutionInfo;
		}

        /// <summary>
        /// 識別情報エントリを機器の構成情報モデルに変換します。
        /// </summary>
        /// <param name="i_VersionInformationArray">識別情報エントリ配列</param>
        /// <param name="i_ConstitutionInfo">構成情報モデル</param>
        /// <returns>機器の構成情報モデル</returns>
        private ConstitutionInfo Convert(VERSION_INFORMATION_ENTRY[] i_VersionInformationArray, ConstitutionInfo i_ConstitutionInfo)
        {
            // Fax starts false and becomes true at the first entry whose type is either fax
            // firmware port; for example [PRINTER, FAX_FIRMWARE_PORT_2] gives true. The array must
            // not be null, because foreach would throw.
            i_ConstitutionInfo.SetIsFAXAvailable(false);
            foreach (VERSION_INFORMATION_ENTRY entry in i_VersionInformationArray)
            {
                if ("FAX_FIRMWARE_PORT_1".Equals(entry.type) || "FAX_FIRMWARE_PORT_2".Equals(entry.type))
                {
                    i_ConstitutionInfo.SetIsFAXAvailable(true);
                    break;
                }
            }
	        i_ConstitutionInfo.Dump();
            return i_ConstitutionInfo;
        }

	    /// <summary>
		/// 構成情報エントリを機器の構成情報モデルに変換します。
		/// </summary>
		/// <param name="i_ConstitutionInformation">構成情報エントリ</param>
		/// <param name="i_ConstitutionInfo">機器の構成情報モデル</param>
		/// <returns>機器の構成情報モデル</returns>
		private ConstitutionInfo Convert(CONSTITUTION_INFORMATION_ENTRY i_ConstitutionInformation, ConstitutionInfo i_ConstitutionInfo)
		{
			// Print speed is copied unchanged. Duplex is then set to true unconditionally,
			// whatever the entry contains.
			i_ConstitutionInfo.SetPrintSpeed(i_ConstitutionInformation.printer_information.print_speed);

			// 両面印刷の設定を行います。
			i_ConstitutionInfo.SetIsDuplexEnabled(true);

			// トータルメモリーは、機器構成情報のメモリーデバイス情報から、RAMタイプが合致する
			// データを検索し、最大サイズを取得し、設定します。
			if(i_ConstitutionInformation.memory_device_information != null)
			{
				foreach(MEMORY_DEVICE_INFORMATION_ENTRY entry in i_ConstitutionInformation.memory_device_information)
				{
					// Only the first RAM entry's max_size is used. If the memory list is null or
					// has no RAM entry, SetTotalMemory is never called.
					if("RAM".Equals(entry.type))
					{
						i_ConstitutionInfo.SetTotalMemory(entry.max_size);
						break;
					}
				}
			}

			// カラーモノクロ判定を行います。
			i_ConstitutionInfo.SetColorType(DeviceColorType.WhiteBlack);
			// Unlike the memory list, toner_information is not null-checked and must be present. A
			// black-only toner list leaves the device as WhiteBlack.
			if(this.HasColorToner(i_ConstitutionInformation.toner_information))
			{
				i_ConstitutionInfo.SetColorType(DeviceColorType.Color);
			}

			// パンチ情報します。
			i_ConstitutionInfo.SetIsPunchAvailable(false);
			// Punch and staple are reported as available whenever their status object exists,
			// whatever its value. output_information itself must be non-null.
			if(i_ConstitutionInformation.output_information.panch_functionality_status != null)
			{
				i_ConstitutionInfo.SetIsPunchAvailable(true);
			}

			// ステープル情報します。
			i_ConstitutionInfo.SetIsStapleAvailable(false);
			if(i_ConstitutionInformation.output_information.staple_functionality_status != null )
			{
				i_ConstitutionInfo.SetIsStapleAvailable(true);
			}

			// スキャナー情報エントリが存在しているか判定し、スキャナーの有無を設定する。
			i_ConstitutionInfo.SetIsScannerAvailable(false);
			// A null or empty scanner array both mean no scanner.
			if(i_ConstitutionInformation.scanner_information != null && i_ConstitutionInformation.scanner_information.Length > 0)
			{
				i_ConstitutionInfo.SetIsScannerAvailable(true);
			}

			return i_ConstitutionInfo;
		}

		/// <summary>
		/// Returns true at the first cyan, magenta or yellow toner container and false otherwise.
		/// </summary>
		private bool HasColorToner(TONER_INFORMATION_ENTRY[] i_TonerInfoArray)
		{
			bool result = false;
			foreach(TONER_INFORMATION_ENTRY entry in i_TonerInfoArray)
			{
				if("TONER_CONTAINER_CYAN".Equals(entry.type) || "TONER_CONTAINER_MAGENTA".Equals(entry.type) || "TONER_CONTAINER_YELLOW".Equals(entry.type))
				{
					result = true;
					break;
				}
			}
			return result;
		}
	}
}
