/*
 * Converts several game data types between LitJson's JsonData and typed objects. For each type,
 * Create builds an object from a JsonData object by copying only the keys that are present, and a
 * matching list overload builds one object per array element. ToJson and ToJsonData go the other
 * way through the object's own ToString, and ToJsonData reparses that text into a JsonData tree.
 * The dummy parameter is never read; it exists only so callers can pick a Create overload by
 * passing default(T), and a null JsonData passed to any Create gives null, not an empty object.
 */
using System.Collections.Generic;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    public static partial class JsonExtensions
    {
        /// <summary>
        /// Fills a TerritoryLevelMaster from the four integer keys bonus_material, bonus_defense,
        /// fame_required and time_required. An absent key leaves that field at the value the
        /// constructor gave it, so {"fame_required":10} yields FameRequired 10 and leaves the other
        /// three untouched.
        /// </summary>
        public static TerritoryLevelMaster Create(this JsonData jsonData, TerritoryLevelMaster dummy)
        {
            // Null input returns null rather than an object with default fields, so callers can
            // tell missing data apart from zero values.
            if (jsonData == null) return null;
            var value = new TerritoryLevelMaster();

            JsonData v_bonusMaterial;
            if (jsonData.TryGetValue("bonus_material", out v_bonusMaterial))
            {
                value.BonusMaterial = (int)v_bonusMaterial;
            }

            JsonData v_bonusDefense;
            if (jsonData.TryGetValue("bonus_defense", out v_bonusDefense))
            {
                value.BonusDefense = (int)v_bonusDefense;
            }

            JsonData v_fameRequired;
            if (jsonData.TryGetValue("fame_required", out v_fameRequired))
            {
                value.FameRequired = (int)v_fameRequired;
            }

            JsonData v_timeRequired;
            if (jsonData.TryGetValue("time_required", out v_timeRequired))
            {
                value.TimeRequired = (int)v_timeRequired;
            }
            return value;
        }

        /// <summary>
        /// Builds one TerritoryLevelMaster per array element in index order. An empty array gives
        /// an empty list, while null input gives null, so callers can tell a missing array from an
        /// empty one.
        /// </summary>
        public static List<TerritoryLevelMaster> Create(this JsonData jsonData, List<TerritoryLevelMaster> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<TerritoryLevelMaster>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(TerritoryLevelMaster)));
            }

            return value;
        }

        /// <summary>
        /// Serializes through the object's own ToString and writes the JSON literal null for a null
        /// item, so the result can be embedded in a parent's hand-built JSON text.
        /// </summary>
        public static string ToJson(this TroopEffectRatio item)
        {
            return item != null ? item.ToString() : "null";
        }

        /// <summary>
        /// Round-trips through text: the ToString output is reparsed by JsonMapper into a JsonData
        /// tree. Unlike ToJson there is no null check, so item must not be null.
        /// </summary>
        public static JsonData ToJsonData(this TroopEffectRatio item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        /// <summary>
        /// Passes the single-item ToJsonData as the per-element converter to the generic list
        /// helper.
        /// </summary>
        public static JsonData ToJsonData(this IEnumerable<TroopEffectRatio> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Reads six numeric stats, and each may arrive as either an integral or a fractional JSON
        /// number.
        /// </summary>
        public static TroopEffectRatio Create(this JsonData jsonData, TroopEffectRatio dummy)
        {
            if (jsonData == null) return null;
            var value = new TroopEffectRatio();

            JsonData v_hp;
            if (jsonData.TryGetValue("hp", out v_hp))
            {
                // IsDouble separates fractional values from integral ones: "hp":1.5 is read as a
                // double and stored as 1.5, while "hp":2 is not IsDouble, so it goes through the
                // int conversion and widens to 2. The null test guards the IsDouble member access.
                if (v_hp != null && v_hp.IsDouble)
                {
                    value.Hp = (double)v_hp;
                }
                else
                {
                    value.Hp = (int)v_hp;
                }
            }

            JsonData v_mp;
            if (jsonData.TryGetValue("mp", out v_mp))
            {
                if (v_mp != null && v_mp.IsDouble)
                {
                    value.Mp = (double)v_mp;
                }
                else
                {
                    value.Mp = (int)v_mp;
                }
            }

            // The remaining stats, attack, speed, move and destroy, use the same two-way read.
            // Each is checked separately, so one key may be integral while another is fractional.
            JsonData v_attack;
            if (jsonData.TryGetValue("attack", out v_attack))
            {
                if (v_attack != null && v_attack.IsDouble)
                {
                    value.Attack = (double)v_attack;
                }
                else
                {
                    value.Attack = (int)v_attack;
                }
            }

            JsonData v_speed;
            if (jsonData.TryGetValue("speed", out v_speed))
            {
                if (v_speed != null && v_speed.IsDouble)
                {
                    value.Speed = (double)v_speed;
                }
                else
                {
                    value.Speed = (int)v_speed;
                }
            }

            JsonData v_move;
            if (jsonData.TryGetValue("move", out v_move))
            {
                if (v_move != null && v_move.IsDouble)
                {
                    value.Move = (double)v_move;
                }
                else
                {
                    value.Move = (int)v_move;
                }
            }

            JsonData v_destroy;
            if (jsonData.TryGetValue("destroy", out v_destroy))
            {
                if (v_destroy != null && v_destroy.IsDouble)
                {
                    value.Destroy = (double)v_destroy;
                }
                else
                {
                    value.Destroy = (int)v_destroy;
                }
            }
            return value;
        }

        /// <summary>
        /// List form of TroopEffectRatio. Each element is converted with the rules above, so
        /// different elements may mix integral and fractional values.
        /// </summary>
        public static List<TroopEffectRatio> Create(this JsonData jsonData, List<TroopEffectRatio> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<TroopEffectRatio>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(TroopEffectRatio)));
            }

            return value;
        }

        public static string ToJson(this UnionCostMaster item)
        {
            return item != null ? item.ToString() : "null";
        }

        /// <summary>
        /// Requires a non-null item, since ToString is called directly before the text is reparsed.
        /// </summary>
        public static JsonData ToJsonData(this UnionCostMaster item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        public static JsonData ToJsonData(this IEnumerable<UnionCostMaster> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Copies count and cost as integers; a missing key leaves the constructor's value in
        /// place.
        /// </summary>
        public static UnionCostMaster Create(this JsonData jsonData, UnionCostMaster dummy)
        {
            if (jsonData == null) return null;
            var value = new UnionCostMaster();

            JsonData v_count;
            if (jsonData.TryGetValue("count", out v_count))
            {
                value.Count = (int)v_count;
            }

            JsonData v_cost;
            if (jsonData.TryGetValue("cost", out v_cost))
            {
                value.Cost = (int)v_cost;
            }
            return value;
        }

        /// <summary>
        /// Builds one UnionCostMaster per array element in order; null input yields null.
        /// </summary>
        public static List<UnionCostMaster> Create(this JsonData jsonData, List<UnionCostMaster> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<UnionCostMaster>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(UnionCostMaster)));
            }

            return value;
        }

        public static string ToJson(this Unit item)
        {
            return item != null ? item.ToString() : "null";
        }

        public static JsonData ToJsonData(this Unit item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        public static JsonData ToJsonData(this IEnumerable<Unit> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Builds a Unit in which the three card slots are optional, while the unit id, village id
        /// and move type are plain integers.
        /// </summary>
        public static Unit Create(this JsonData jsonData, Unit dummy)
        {
            if (jsonData == null) return null;
            var value = new Unit();

            JsonData v_unitId;
            if (jsonData.TryGetValue("unit_id", out v_unitId))
            {
                value.UnitId = (int)v_unitId;
            }

            JsonData v_villageId;
            if (jsonData.TryGetValue("village_id", out v_villageId))
            {
                value.VillageId = (int)v_villageId;
            }

            // The card ids use the nullable conversion, and an absent key sets the slot to null
            // explicitly. For example, {"front_card_id":5} gives FrontCardId 5, with MiddleCardId
            // and BackCardId null.
            JsonData v_frontCardId;
            if (jsonData.TryGetValue("front_card_id", out v_frontCardId))
            {
                value.FrontCardId = (int?)v_frontCardId;
            }
            else { value.FrontCardId = default(int?); }

            JsonData v_middleCardId;
            if (jsonData.TryGetValue("middle_card_id", out v_middleCardId))
            {
                value.MiddleCardId = (int?)v_middleCardId;
            }
            else { value.MiddleCardId = default(int?); }

            JsonData v_backCardId;
            if (jsonData.TryGetValue("back_card_id", out v_backCardId))
            {
                value.BackCardId = (int?)v_backCardId;
            }
            else { value.BackCardId = default(int?); }

            JsonData v_moveType;
            if (jsonData.TryGetValue("move_type", out v_moveType))
            {
                value.MoveType = (int)v_moveType;
            }
            return value;
        }

        /// <summary>
        /// Converts each array element with the Unit overload, and array order becomes list order.
        /// </summary>
        public static List<Unit> Create(this JsonData jsonData, List<Unit> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<Unit>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(Unit)));
            }

            return value;
        }

        /// <summary>
        /// Used when a UnitTroopStatus is embedded in a parent's hand-built JSON; a null item
        /// becomes null.
        /// </summary>
        public static string ToJson(this UnitTroopStatus item)
        {
            return item != null ? item.ToString() : "null";
        }

        public static JsonData ToJsonData(this UnitTroopStatus item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        public static JsonData ToJsonData(this IEnumerable<UnitTroopStatus> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Of the UnitTroopStatus fields, only unit_move may be fractional; the three totals are
        /// read as integers.
        /// </summary>
        public static UnitTroopStatus Create(this JsonData jsonData, UnitTroopStatus dummy)
        {
            if (jsonData == null) return null;
            var value = new UnitTroopStatus();

            JsonData v_unitId;
            if (jsonData.TryGetValue("unit_id", out v_unitId))
            {
                value.UnitId = (int)v_unitId;
            }

            JsonData v_unitMove;
            if (jsonData.TryGetValue("unit_move", out v_unitMove))
            {
                // unit_move accepts both forms: 3.5 is taken as a double, while 3 goes through the
                // int conversion and widens to 3.
                if (v_unitMove != null && v_unitMove.IsDouble)
                {
                    value.UnitMove = (double)v_unitMove;
                }
                else
                {
                    value.UnitMove = (int)v_unitMove;
                }
            }

            JsonData v_totalAttack;
            if (jsonData.TryGetValue("total_attack", out v_totalAttack))
            {
                value.TotalAttack = (int)v_totalAttack;
            }

            JsonData v_totalDestroy;
            if (jsonData.TryGetValue("total_destroy", out v_totalDestroy))
            {
                value.TotalDestroy = (int)v_totalDestroy;
            }

            JsonData v_totalTroopCount;
            if (jsonData.TryGetValue("total_troop_count", out v_totalTroopCount))
            {
                value.TotalTroopCount = (int)v_totalTroopCount;
            }
            return value;
        }

        /// <summary>
        /// Null input gives null; otherwise the result has one UnitTroopStatus per element.
        /// </summary>
        public static List<UnitTroopStatus> Create(this JsonData jsonData, List<UnitTroopStatus> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<UnitTroopStatus>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(UnitTroopStatus)));
            }

            return value;
        }

        public static string ToJson(this UnitUnlockMaster item)
        {
            return item != null ? item.ToString() : "null";
        }

        /// <summary>
        /// Requires a non-null UnitUnlockMaster; its ToString text is parsed back into a JsonData
        /// tree.
        /// </summary>
        public static JsonData ToJsonData(this UnitUnlockMaster item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        public static JsonData ToJsonData(this IEnumerable<UnitUnlockMaster> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Only the message string is copied, and an absent message leaves the field as the
        /// constructor left it.
        /// </summary>
        public static UnitUnlockMaster Create(this JsonData jsonData, UnitUnlockMaster dummy)
        {
            if (jsonData == null) return null;
            var value = new UnitUnlockMaster();

            JsonData v_message;
            if (jsonData.TryGetValue("message", out v_message))
            {
                value.Message = (string)v_message;
            }
            return value;
        }

        public static List<UnitUnlockMaster> Create(this JsonData jsonData, List<UnitUnlockMaster> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<UnitUnlockMaster>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(UnitUnlockMaster)));
            }

            return value;
        }

        /// <summary>
        /// ChargeCpMobageNativeResponse.ToString calls this, so a null UserPoint there is written
        /// as null.
        /// </summary>
        public static string ToJson(this UserPoint item)
        {
            return item != null ? item.ToString() : "null";
        }

        public static JsonData ToJsonData(this UserPoint item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        public static JsonData ToJsonData(this IEnumerable<UserPoint> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Reads the three point balances sp, cp and kp as integers. For {"cp":100}, only Cp
        /// becomes 100 and the other two keep their constructor values.
        /// </summary>
        public static UserPoint Create(this JsonData jsonData, UserPoint dummy)
        {
            if (jsonData == null) return null;
            var value = new UserPoint();

            JsonData v_sp;
            if (jsonData.TryGetValue("sp", out v_sp))
            {
                value.Sp = (int)v_sp;
            }

            JsonData v_cp;
            if (jsonData.TryGetValue("cp", out v_cp))
            {
                value.Cp = (int)v_cp;
            }

            JsonData v_kp;
            if (jsonData.TryGetValue("kp", out v_kp))
            {
                value.Kp = (int)v_kp;
            }
            return value;
        }

        /// <summary>
        /// List form of UserPoint; each element goes through the single-object overload.
        /// </summary>
        public static List<UserPoint> Create(this JsonData jsonData, List<UserPoint> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<UserPoint>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(UserPoint)));
            }

            return value;
        }

        /// <summary>
        /// Village serializes through its own ToString, and a null village is written as the
        /// literal null.
        /// </summary>
        public static string ToJson(this Village item)
        {
            return item != null ? item.ToString() : "null";
        }

        public static JsonData ToJsonData(this Village item)
        {
            return JsonMapper.ToObject(item.ToString());
        }

        public static JsonData ToJsonData(this IEnumerable<Village> list)
        {
            return list.ToJsonData((x) => { return x.ToJsonData(); });
        }

        /// <summary>
        /// Builds a Village from scalar keys plus two nested parts, the owning user and the
        /// facility list, each of which is handed to its own Create overload.
        /// </summary>
        public static Village Create(this JsonData jsonData, Village dummy)
        {
            if (jsonData == null) return null;
            var value = new Village();

            JsonData v_villageId;
            if (jsonData.TryGetValue("village_id", out v_villageId))
            {
                value.VillageId = (int)v_villageId;
            }

            JsonData v_user;
            if (jsonData.TryGetValue("user", out v_user))
            {
                value.User = v_user.Create(default(SimpleUser));
            }

            JsonData v_villageName;
            if (jsonData.TryGetValue("village_name", out v_villageName))
            {
                value.VillageName = (string)v_villageName;
            }

            JsonData v_villageX;
            if (jsonData.TryGetValue("village_x", out v_villageX))
            {
                value.VillageX = (int)v_villageX;
            }

            JsonData v_villageY;
            if (jsonData.TryGetValue("village_y", out v_villageY))
            {
                value.VillageY = (int)v_villageY;
            }

            JsonData v_villageType;
            if (jsonData.TryGetValue("village_type", out v_villageType))
            {
                value.VillageType = (int)v_villageType;
            }

            JsonData v_villageTroopMax;
            if (jsonData.TryGetValue("village_troop_max", out v_villageTroopMax))
            {
                value.VillageTroopMax = (int)v_villageTroopMax;
            }

            // card_cost_limit may be fractional, so it uses the same IsDouble split as the troop
            // ratios: 12.5 stays 12.5, and 12 is read as an int and widens.
            JsonData v_cardCostLimit;
            if (jsonData.TryGetValue("card_cost_limit", out v_cardCostLimit))
            {
                if (v_cardCostLimit != null && v_cardCostLimit.IsDouble)
                {
                    value.CardCostLimit = (double)v_cardCostLimit;
                }
                else
                {
                    value.CardCostLimit = (int)v_cardCostLimit;
                }
            }

            JsonData v_panelPatternId;
            if (jsonData.TryGetValue("panel_pattern_id", out v_panelPatternId))
            {
                value.PanelPatternId = (int)v_panelPatternId;
            }

            JsonData v_population;
            if (jsonData.TryGetValue("population", out v_population))
            {
                value.Population = (int)v_population;
            }

            // extension_flg is cast to bool, so it is expected as a JSON boolean rather than 0 or
            // 1.
            JsonData v_extensionFlg;
            if (jsonData.TryGetValue("extension_flg", out v_extensionFlg))
            {
                value.ExtensionFlg = (bool)v_extensionFlg;
            }

            JsonData v_stayingPowerCurrent;
            if (jsonData.TryGetValue("staying_power_current", out v_stayingPowerCurrent))
            {
                value.StayingPowerCurrent = (int)v_stayingPowerCurrent;
            }

            JsonData v_stayingPowerMax;
            if (jsonData.TryGetValue("staying_power_max", out v_stayingPowerMax))
            {
                value.StayingPowerMax = (int)v_stayingPowerMax;
            }

            JsonData v_facility;
            if (jsonData.TryGetValue("facility", out v_facility))
            {
                value.Facility = v_facility.Create(default(List<Facility>));
            }

            // protect_date is optional: when the key is missing, ProtectDate is set to null,
            // whereas the other fields keep their constructor values.
            JsonData v_protectDate;
            if (jsonData.TryGetValue("protect_date", out v_protectDate))
            {
                value.ProtectDate = (string)v_protectDate;
            }
            else { value.ProtectDate = default(string); }

            JsonData v_backgroundId;
            if (jsonData.TryGetValue("background_id", out v_backgroundId))
            {
                value.BackgroundId = (int)v_backgroundId;
            }

            JsonData v_backgroundLevel;
            if (jsonData.TryGetValue("background_level", out v_backgroundLevel))
            {
                value.BackgroundLevel = (int)v_backgroundLevel;
            }
            return value;
        }

        /// <summary>
        /// Builds one Village per array element; null input yields null, and an empty array yields
        /// an empty list.
        /// </summary>
        public static List<Village> Create(this JsonData jsonData, List<Village> dummy)
        {
            if (jsonData == null) return null;
            var value = new List<Village>();

            for (var i = 0; i < jsonData.Count; i++)
            {
                value.Add(jsonData[i].Create(default(Village)));
            }

            return value;
        }
    }
}
