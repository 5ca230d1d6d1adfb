/*
 * Identifies tutorial elements: generic messages and indicators take values 0 to 9, and setup and
 * dungeon steps follow.
 */
namespace Solleren.TSS.ViewModels
{
	public enum TutorialName
	{
		LocationMessage = 0,
		LocationIndicator = 1,
		PanelMessage = 2,
		SelectionIndicator = 3,
		SelectionOutlinePanelIndicator = 4,
		DecisionIndicator = 5,
		ConfirmButtonIndicator = 6,
		WaitingQueueMessage = 7,
		FinishedQueueMessage = 8,
		WarningMessage = 9,
		/// <summary>
		/// From here most entries pair a step with its Balloon variant, though
		/// DungeonHuntingBalloon has no matching step.
		/// </summary>
		SetupUnitSelect = 10,
		SetupUnitSelectBalloon = 11,
		DungeonSearch = 12,
		DungeonSearchBalloon = 13,
		DungeonHuntingBalloon = 14,
		DungeonTimeSelect = 15,
		DungeonTimeSelectBalloon = 16,
		DungeonUnitDispatch = 17,
		DungeonUnitDispatchBalloon = 18,
		DungeonUnitEdit = 19,
		DungeonUnitEditBalloon = 20,
	}
}
