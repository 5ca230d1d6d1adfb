/// <summary>
/// An item of a double linked list
/// </summary>
public interface IEZLinkedListItem<T>
{
	/// <summary>
	/// A reference to the previous item in the list
	/// </summary>
	T prev { get; set; }

	/// <summary>
	/// A reference to the next item in the list
	/// </summary>
	T next { get; set; }
}
