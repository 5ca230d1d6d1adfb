using LitJson.Solleren;
using System.Collections.Generic;
using System.Linq;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Master data list for unit unlocks, under the key unit_unlock_mst.
	/// </summary>
	public class GetUnitUnlockMasterResponse
	{
		public List<UnitUnlockMaster> UnitUnlockMst;

		/// <summary>
		/// Returns a JSON representing this object.
		/// </summary>
		public override string ToString()
		{
			var jsonStrings = new string[] {
				$"\"unit_unlock_mst\":[" + string.Join(",", UnitUnlockMst.Select(i => JsonExtensions.ToJson(i)).ToArray()) + "]",
			};
			return "{" + string.Join(",", jsonStrings) + "}";
		}

		/// <summary>
		/// Generate a GetUnitUnlockMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetUnitUnlockMasterResponse Parse(string json)
		{
			return Parse(JsonMapper.ToObject(json));
		}

		/// <summary>
		/// Generate a GetUnitUnlockMasterResponse object from the JSON dump given.
		/// </summary>
		public static GetUnitUnlockMasterResponse Parse(JsonData jsonData)
		{
			return new GetUnitUnlockMasterResponse{
				UnitUnlockMst = JsonExtensions.Create(jsonData.GetValueOrDefault("unit_unlock_mst"), (List<UnitUnlockMaster>)null),
			};
		}
	}
}
