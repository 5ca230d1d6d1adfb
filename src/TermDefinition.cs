/// <summary>
/// The game's terms, plain: the scenes add their own colour tags.
/// </summary>
public class TermDefinition
{
	/// <summary>
	/// Each property returns a fixed literal and reads no state, so this shared instance needs no
	/// setup before use and gives the same text on every read.
	/// </summary>
	public static readonly TermDefinition Instance = new TermDefinition();

	public string Accept { get { return "OK"; } }
	public string Decline { get { return "Cancel"; } }
	public string Close { get { return "Close"; } }
	public string Submit { get { return "Restore"; } }
	public string Back { get { return "Back"; } }
	public string Buy { get { return "Buy"; } }
	public string Transfer { get { return "Receive"; } }
	public string CP { get { return "CP"; } }
	public string CurrentCP { get { return "Your CP"; } }
	public string PurchaseCP { get { return "Purchase CP"; } }
	public string ConfirmPayment { get { return "Restore purchases"; } }
	public string SelectCPMessage { get { return "Choose the CP to purchase."; } }
	public string CPPurchaseMessage { get { return "CP buy items and speed things up!"; } }
	public string CPPurchaseNotes { get { return "CP belong to the world they are bought in."; } }
	public string NonSupportModelsNotification { get { return "Unsupported devices"; } }
	/// <summary>
	/// {0} is the world's name.
	/// </summary>
	public string CPWarningMessage { get { return "Purchase CP for the world {0}?"; } }
	/// <summary>
	/// CPWarningMessage above is a composite format string whose {0} must be filled, for example by
	/// string.Format, while none of the texts from here down holds a placeholder, so they can be
	/// shown as they are.
	/// </summary>
	public string CPNoRefundMessage { get { return "Purchased CP cannot be refunded."; } }
	public string ConfirmRestoreTransaction { get { return "Receive the CP of purchases that were paid but not received?"; } }
	public string ReloadChargeCPList { get { return "The CP list will be loaded again."; } }
	public string NotAvaliableForSaleInChargeCp { get { return "No CP is on sale now."; } }
	public string ProductIdCouldNotBeRetrievedMessage { get { return "The store's products could not be read."; } }
	public string MobageNotLoginWarning { get { return "Please log in to Mobage to purchase CP."; } }
	/// <summary>
	/// The leading space lets a caller append this straight after an amount, so 100 +
	/// MobageAndroidMedalSymbol reads "100 coins"; the iOS symbol below returns the same text.
	/// </summary>
	public string MobageAndroidMedalSymbol { get { return " coins"; } }
	public string MobageiOSMedalSymbol { get { return " coins"; } }
}
