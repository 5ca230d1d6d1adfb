/*
 * Shows one CP product as an item: the CP amount, an optional bonus line and a purchase button
 * whose caption depends on the mode, the platform and whether the product awaits transfer.
 * CreateButton builds the button from a prefab and Button exposes it, and the button must exist
 * before SetData runs.
 */
using UnityEngine;

/// <summary>
/// チャージCP項目のView
/// </summary>
public class ChargeCPItemView : MonoBehaviour
{
    [SerializeField]
    SpriteText chargePoint;

    /// <summary>
    /// Active only when the product has a bonus message, which goes into the first SpriteText found
    /// under it.
    /// </summary>
    [SerializeField]
    GameObject bonus;

    /// <summary>
    /// 購入ボタンのPrefab
    /// </summary>
    [SerializeField]
    GameObject purchaseButtonPrefab;

    /// <summary>
    /// Null until CreateButton runs, and SetData dereferences it.
    /// </summary>
    CommonUIButton purchaseButton;
    public UIButton Button
    {
        get
        {
            return purchaseButton;
        }
    }

    /// <summary>  チャージCP項目View。
    /// 
    /// </summary>
    /// <param name="data"> チャージCPのマスター情報。  </param>
    /// <param name="isTransfer"> 購入確認終了済みか</param>
    public void SetData(Solleren.TSS.RPC.CpProductMaster data,bool isTransfer)
    {
        // CP表示
        chargePoint.Text = "[#FFBE00]" + data.Cp + TermDefinition.Instance.CP;

        // ボーナス表示
        if (!string.IsNullOrEmpty(data.BonusPointMessage))
        {
            bonus.SetActiveRecursively(true);
            bonus.GetComponentInChildren<SpriteText>().Text = "[#24162A]" + data.BonusPointMessage;
        }
        else
        {
            bonus.SetActiveRecursively(false);
        }

        // In Mobage mode the caption shows the price with the platform's medal symbol, or the
        // Transfer term; on platforms other than Android and iPhone, the caption is not changed
        // here.
        if (Solleren.TSS.Models.GameModel.Current.MobageMode)
        {
            // モバゲー時価格表示
            if (Application.platform == RuntimePlatform.Android)
            {
                purchaseButton.Text = (isTransfer == false) ?
                    data.Price + TermDefinition.Instance.MobageAndroidMedalSymbol :
                    TermDefinition.Instance.Transfer;
            }
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                purchaseButton.Text = (isTransfer == false) ?
                    data.Price + TermDefinition.Instance.MobageiOSMedalSymbol :
                    TermDefinition.Instance.Transfer;
            }
        }
        else
        {
            // DCM、DMM時の注文文言
            // 購入ボタンのテキスト設定
            purchaseButton.Text = (isTransfer == false) ? TermDefinition.Instance.PurchaseCP : TermDefinition.Instance.Transfer;
        }
    }

    public void CreateButton()
    {
        //購入ボタンのPrefab生成
        var go = Instantiate(purchaseButtonPrefab) as GameObject;
        go.transform.parent = this.transform;
        // The button is parented to this item, placed 10 units below its origin and sized 82 by
        // 42.
        go.transform.localPosition = new Vector3(0, -10, -1);
        purchaseButton = go.GetComponent<CommonUIButton>();
        purchaseButton.SetSize(82, 42);
    }
}
