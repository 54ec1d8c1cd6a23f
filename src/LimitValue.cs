/*
 * Loads the checking limits from the ini file when the object is built: each named section is read
 * either as a MIN/MAX range into a LimitVal or as a list of named values into a LimitList. Each
 * section read creates a new InifileUtils on the default ELSGW.ini, so one constructor call reads
 * the file once per section. A range whose section or keys are missing keeps the struct default of
 * 0 at both ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ELSGW_Emulator
{
	public  class LimitValue
	{
		/// <summary>
		/// Inclusive bounds; the shown callers compare both ends with &lt;=.
		/// </summary>
		public struct LimitVal
		{
			public int	Min;
			public int	Max;
		}
		public LimitVal  SeacNumber;
		public LimitVal  ScprocNumber;
		public LimitVal  DeviceNumber;
		public LimitVal  GettingFloorCar;
		public LimitVal  GettingFloorHall;
		public LimitVal  DstFloor;
		public LimitVal FrontDstFloorLen;
		public LimitVal RearDstFloorLen;
		public LimitVal CallAttrBit;
		public LimitVal ServFlrLen;

		public LimitList DeviceType = new LimitList();
		public LimitList Command = new LimitList();
		public LimitList VerifyType = new LimitList();
		public LimitList VerifyLocationCar = new LimitList();
		public LimitList VerifyLocationHall = new LimitList();
		public LimitList CallButtonCar = new LimitList();
		public LimitList CallButtonHall = new LimitList();
		public LimitList GettingDoorCar = new LimitList();
		public LimitList GettingDoorHall = new LimitList();
		public LimitList DstDoor = new LimitList();
		public LimitList CallAttr = new LimitList();
		public LimitList NonStop = new LimitList();
		public LimitList CallRegstModeCar = new LimitList();
		public LimitList CallRegstModeHall = new LimitList();
		public LimitList ToEleData = new LimitList();
		public LimitList ContinuousLock = new LimitList();
		public LimitList UrgentLock = new LimitList();
		public LimitList ServFlrKind = new LimitList();
		public LimitList ServFlrEleNum = new LimitList();
		public LimitList ServFlrSide = new LimitList();

		/// <summary>
		/// 変数初期化
		/// </summary>
		public LimitValue()
		{
			GetLimitData("SEAC_NUMBER", ref SeacNumber.Min, ref SeacNumber.Max);
			GetLimitData("SCPC_NUMBER", ref ScprocNumber.Min, ref ScprocNumber.Max);
			GetLimitList("DEVICE_TYPE", DeviceType);
			GetLimitList("COMMAND", Command);
			GetLimitData("DEVICE_NUMBER", ref DeviceNumber.Min, ref DeviceNumber.Max);
			GetLimitData("BOARDING_FLOOR_CAR", ref GettingFloorCar.Min, ref GettingFloorCar.Max);
			GetLimitData("BOARDING_FLOOR_HALL", ref GettingFloorHall.Min, ref GettingFloorHall.Max);
			GetLimitData("DST_FLOOR", ref DstFloor.Min, ref DstFloor.Max);
            GetLimitData("FRONT_DST_FLOOR_LEN", ref FrontDstFloorLen.Min, ref FrontDstFloorLen.Max);
            GetLimitData("REAR_DST_FLOOR_LEN", ref RearDstFloorLen.Min, ref RearDstFloorLen.Max);
            GetLimitList("VERIFY_TYPE", VerifyType);
			GetLimitList("VERIFY_LOCATION_CAR", VerifyLocationCar);
			GetLimitList("VERIFY_LOCATION_HALL", VerifyLocationHall);
			GetLimitList("CALL_BUTTON_CAR", CallButtonCar);
			GetLimitList("CALL_BUTTON_HALL", CallButtonHall);
			GetLimitList("BOARDING_DOOR_CAR", GettingDoorCar);
			GetLimitList("BOARDING_DOOR_HALL", GettingDoorHall);
			GetLimitList("DST_DOOR", DstDoor);
			GetLimitList("CALL_ATTRIBUTE", CallAttr);
			GetLimitData("CALL_ATTRIBUTE_BIT", ref CallAttrBit.Min, ref CallAttrBit.Max);
			GetLimitList("NON_STOP", NonStop);
			GetLimitList("CALL_REGST_MODE_CAR", CallRegstModeCar);
			GetLimitList("CALL_REGST_MODE_HALL", CallRegstModeHall);
			GetLimitList("TO_ELE_DATA", ToEleData);
			GetLimitList("CONTINUOUS_LOCK", ContinuousLock);
			GetLimitList("URGENT_LOCK", UrgentLock);
			GetLimitList("SERV_FLR_KIND", ServFlrKind);
			GetLimitList("SERV_FLR_ELE_NUM", ServFlrEleNum);
			GetLimitList("SERV_FLR_SIDE", ServFlrSide);
			GetLimitData("SERV_FLR_FLOOR_LEN", ref ServFlrLen.Min, ref ServFlrLen.Max);
        }
		/// <summary>
		/// 範囲値（MIN/MAX）取得
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="min">最小値</param>
		/// <param name="max">最大値</param>
		private void GetLimitData(string section, ref int min, ref int max )
		{
			InifileUtils ini = new InifileUtils();
			List<string> keys = ini.GetKeys(section);

			// Only keys named exactly MIN or MAX are used; any other key is skipped.
			foreach (string k in keys)
			{
				// Each key is read again by name through GetPrivateProfileString, not taken from
				// the section text.
				string strVal = ini.getValueString(section, k);
				// int.Parse throws on a non-numeric MIN or MAX.
				switch (k)
				{
					case "MIN":
						min = int.Parse(strVal);
						break;
					case "MAX":
						max = int.Parse(strVal);
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// 値一覧取得
		/// </summary>
		/// <param name="section">セクション名</param>
		/// <param name="list">格納先リスト</param>
		private void GetLimitList(string section, LimitList list )
		{
			InifileUtils ini = new InifileUtils();
			// Keys are decoded from shift_jis so that non-ASCII names survive, while values are
			// read as ASCII; the two lists are paired by index.
			List<string> keys = ini.GetKeys(section, "shift_jis");
            List<string> values = ini.GetValues(section);
			string[]	vals;

			for (int i = 0; i < keys.Count; i ++)
			{
				list.Name.Add(keys[i]);
                // A value is either "number" or "number,color"; the number is decimal or hex with
                // a 0x prefix, e.g. "0x1A" gives 26 and "12" gives 12.
                vals = values[i].Split(',');
                if (vals[0].StartsWith("0x"))
                {
                    // The prefix test is case-sensitive, so "0X1A" goes to int.Parse and throws.
                    list.Val.Add(Convert.ToInt32(vals[0].Substring(2, vals[0].Length - 2), 16));
                }
                else
                {
                    list.Val.Add(int.Parse(vals[0]));
                }
                // A value with no color part gets white.
                if(vals.Length == 1)
                {
                    list.CmndColor.Add(Color.White);
                }
                // The color part skips its first two characters and reads three hex pairs as red,
                // green and blue, e.g. "0x00FF00" gives (0, 255, 0). With three or more comma
                // parts no color is added, so CmndColor then no longer matches Val index for
                // index.
                if (vals.Length == 2)
                {
                    list.CmndColor.Add(Color.FromArgb(Convert.ToInt32(vals[1].Substring(2, 2), 16), Convert.ToInt32(vals[1].Substring(4, 2), 16), Convert.ToInt32(vals[1].Substring(6, 2), 16)));
                }
				
			}
		}
	}
}
