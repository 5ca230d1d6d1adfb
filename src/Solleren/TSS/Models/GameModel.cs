using Solleren.TSS.RPC;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// The running game: its server API, world, models and the parts that the scenes call.
	/// </summary>
	public class GameModel
	{
		/// <summary>
		/// The models that the scenes follow.
		/// </summary>
		public class ChildModels
		{
			public UserModel User { get; private set; }

			public ChildModels()
			{
				User = new UserModel();
			}
		}

		public static GameModel Current { get; set; }

		public ChildModels Models { get; private set; }
		public APIInterface Api { get; private set; }
		public World World { get; private set; }
		public bool MobageMode { get; private set; }
		public SceneChanger SceneChanger { get; private set; }
		public IndicatorController IndicatorController { get; private set; }
		public HookController HookController { get; private set; }
		public StoreController StoreController { get; private set; }
		public CpCharger CpCharger { get; private set; }
		public Mobage Mobage { get; private set; }

		/// <summary>
		/// The dialog on the screen, or null.
		/// </summary>
		CommonDialogWindow dialog;

		/// <summary>
		/// The hook controller is the game's behaviour that lasts across scenes: it receives the
		/// plug-in's messages and runs the game's tasks.
		/// </summary>
		public GameModel(APIInterface api, World world, bool mobageMode, HookController hookController)
		{
			Models = new ChildModels();
			Api = api;
			World = world;
			MobageMode = mobageMode;
			HookController = hookController;
			SceneChanger = new SceneChanger();
			IndicatorController = new IndicatorController();
			StoreController = new StoreController(hookController, IndicatorController);
			CpCharger = new CpCharger(this);
			Mobage = new Mobage(this);
		}

		/// <summary>
		/// Runs the task one step a frame.
		/// </summary>
		public void StartTask<T>(Solleren.IteratorTasks.Task<T> task)
		{
			HookController.StartCoroutine(task.Run());
		}

		/// <summary>
		/// Shows a dialog with the message and its buttons (decline may be null), in place of the
		/// one on the screen.
		/// </summary>
		public void ShowDialog(string message, CommonDialogWindow.ButtonStruct accept, CommonDialogWindow.ButtonStruct decline, CommonDialogWindow.DialogSize size = CommonDialogWindow.DialogSize.Normal)
		{
			CloseDialog();
			dialog = CommonDialogWindow.Open(message, size, accept, decline);
		}

		public void CloseDialog()
		{
			if (dialog != null)
			{
				UnityEngine.Object.Destroy(dialog.gameObject);
				dialog = null;
			}
		}
	}
}
