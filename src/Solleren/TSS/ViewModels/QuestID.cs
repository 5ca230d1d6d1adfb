/*
 * Maps quest names to explicit integer IDs that are neither in order nor contiguous, so casts
 * depend on these exact values.
 */
namespace Solleren.TSS.ViewModels
{
	public enum QuestID
	{
		TroopDispatch = 5,
		TroopProduction = 16,
		SetupUnit = 4,
		FieldEstablishing = 22,
		FieldLevelUpTo2 = 24,
		FieldLevelUpTo3 = 25,
		StorehouseEstablishing = 3,
		StorehouseLevelUpTo2 = 27,
		ManaTreeEstablishing = 2,
		ManaTreeLevelUpTo2 = 12,
		CastleLevelUpTo2 = 20,
		FieldEstablishingOfSecond = 23,
		DungeonEntry = 26,
	}
}
