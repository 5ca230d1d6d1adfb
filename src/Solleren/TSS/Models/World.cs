namespace Solleren.TSS.Models
{
	/// <summary>
	/// The world that the player is in.
	/// </summary>
	public class World
	{
		public int WorldId { get; private set; }
		public string WorldName { get; private set; }

		public World(int worldId, string worldName)
		{
			WorldId = worldId;
			WorldName = worldName;
		}
	}
}
