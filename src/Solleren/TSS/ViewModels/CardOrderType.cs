/*
 * Lists the keys cards can be ordered by, numbered 0 to 19; the OfOriginal members pair with
 * CombatPower, Attack, Move and Destroy.
 */
namespace Solleren.TSS.ViewModels
{
	public enum CardOrderType
	{
		Rarity = 0,
		Acquisition = 1,
		UnionCount = 2,
		Cost = 3,
		Element = 4,
		TroopCount = 5,
		CombatPower = 6,
		Attack = 7,
		Move = 8,
		Destroy = 9,
		Morale = 10,
		Recommend = 11,
		CardNumber = 12,
		SkillId = 13,
		CombatPowerOfOriginal = 14,
		AttackOfOriginal = 15,
		MoveOfOriginal = 16,
		DestroyOfOriginal = 17,
		AbilityRank = 18,
		ElementResistance = 19,
	}
}
