/*
 * Drives the CP purchase screen. After the screen size is adjusted, it either checks the Mobage
 * login first or goes straight to Initialize. Initialize fetches the CP product master from the
 * server and builds a grid of purchase buttons from the exhibited products. Each button carries
 * its product record as data, so a tap either collects a pending transfer or asks for confirmation
 * before buying through Mobage or the store controller. Events from the user model, the CP charger
 * and the hook controller keep the CP label, the button captions and the shown product subset
 * current. The isPopUp flag keeps at most one purchase confirmation open at a time.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// CP購入(ChargeCP)シーンのコントローラー
/// </summary>
public class ChargeCPController : Solleren.TSS.Infrastructure.GameEventDrivenBehavior
{
    /// <summary>
    /// CP購入タイトルの背景
    /// </summary>
    [SerializeField]
    CommonPanelBackground background;

    /// <summary>
    /// CP購入ボタンのPrefab
    /// </summary>
    [SerializeField]
    GameObject cpItemPrefab;

    /// <summary>
    /// 所持CP表示のラベル
    /// </summary>
    [SerializeField]
    SpriteText possessionCP;

    /// <summary>
    /// ヘッダのメッセージ
    /// </summary>
    [SerializeField]
    SpriteText headerMessage;

    /// <summary>
    /// 吹き出しのメッセージ
    /// </summary>
    [SerializeField]
    SpriteText balloonMessage;

    /// <summary>
    /// CP購入メッセージのラベル
    /// </summary>
    [SerializeField]
    SpriteText cpPurchaseNotes;

    /// <summary>
    /// 注意文言が表示されるパネル
    /// </summary>
    [SerializeField]
    UIPanel cautionPanel;

    /// <summary>
    /// 注意文言を表示するボタン
    /// </summary>
    [SerializeField]
    CommonUIButton cautionButton;

    /// <summary>
    /// 復元ボタン
    /// </summary>
    [SerializeField]
    CommonUIButton restoreButton;

    /// <summary>
    /// Set while a purchase confirmation from PopUpDialog is open, and cleared only by that
    /// dialog's Accept or Decline button; while it is true, further purchase taps show nothing.
    /// </summary>
    bool isPopUp;

    /// <summary>
    /// CPの購入ボタンリスト
    /// </summary>
    System.Collections.Generic.List<GameObject> CpBuyButtonList = new System.Collections.Generic.List<GameObject>();

    /// <summary>
    /// GameModelの状態更新時のコールバック
    /// </summary>
    /// <param name="model">GameModelの子モデル</param>
    protected override void SubscribeModel(Solleren.TSS.Models.GameModel.ChildModels model)
    {
        // Subscribing and then calling the handler once with the current UserPoint makes the CP
        // label correct at once, instead of waiting for the next update.
        model.User.UserPointUpdated += UserPointUpdated;
        UserPointUpdated(model.User.UserPoint);
    }

    /// <summary>
    /// GameModelの状態更新解除時のコールバック
    /// </summary>
    /// <param name="model">GameModelの子モデル</param>
    protected override void UnsubscribeModel(Solleren.TSS.Models.GameModel.ChildModels model)
    {
        // Removes the same handler that SubscribeModel added, so the label stops following this
        // model.
        model.User.UserPointUpdated -= UserPointUpdated;
    }

    /// <summary>
    /// スクリーンサイズの変更及びモバゲーログインチェック後シーンの初期化
    /// </summary>
    void Start()
    {
        // 画面サイズを変更
        Solleren.TSS.Models.GameModel.Current.SceneChanger.AdjustScreen();

        // In Mobage mode, Initialize runs only after the login check succeeds; otherwise it runs
        // straight away.
        if (Solleren.TSS.Models.GameModel.Current.MobageMode)
        {
            // モバゲーログインチェック
            MobageCheckLoginStatus();
        }
        else
        {
            // 初期化
            Initialize();
        }
    }

    /// <summary>
    /// モバゲーログインチェック
    /// </summary>
    void MobageCheckLoginStatus()
    {
        // The indicator begun here is ended in whichever callback runs: the first goes on to
        // Initialize, and the second fades the screen in and shows the not-logged-in warning.
        Solleren.TSS.Models.GameModel.Current.IndicatorController.BeginIndicator();
        Solleren.TSS.Models.GameModel.Current.Mobage.CheckLoginStatus(
            () =>
            {
                Solleren.TSS.Models.GameModel.Current.IndicatorController.EndIndicator();
                // 初期化
                Initialize();
            },
            () =>
            {
                Solleren.TSS.Models.GameModel.Current.IndicatorController.EndIndicator();
                // The screen is faded in here because Initialize, which fades in on the other
                // paths, never runs on this one.
                Solleren.TSS.Models.GameModel.Current.SceneChanger.FadeIn();

                // ログイン認証確認画面
                ShowMobageConfirmLoginDialog();
            });
    }

    /// <summary>
    /// ログイン認証確認画面
    /// </summary>
    void ShowMobageConfirmLoginDialog()
    {
        // Accept moves to the MobageConfirmLogin scene and Decline goes back; in both cases the
        // dialog is closed after the scene change is requested.
        var accept = new CommonDialogWindow.ButtonStruct(
                TermDefinition.Instance.Accept,
                (f) =>
                {
                    Solleren.TSS.Models.GameModel.Current.SceneChanger.Change("MobageConfirmLogin");
                    Solleren.TSS.Models.GameModel.Current.CloseDialog();
                },
                null);

        var decline = new CommonDialogWindow.ButtonStruct(
                TermDefinition.Instance.Decline,
                (f) =>
                {
                    Solleren.TSS.Models.GameModel.Current.SceneChanger.Back();
                    Solleren.TSS.Models.GameModel.Current.CloseDialog();
                },
                null);

        Solleren.TSS.Models.GameModel.Current.ShowDialog(TermDefinition.Instance.MobageNotLoginWarning, accept, decline);
    }

    /// <summary>
    /// 初期化
    /// </summary>
    void Initialize()
    {
        // Example: in a world named W, the title reads the PurchaseCP term followed by " (W)".
        background.Title = TermDefinition.Instance.PurchaseCP
            + " (" + Solleren.TSS.Models.GameModel.Current.World.WorldName + ")";

        // 閉じるボタンの入力設定
        background.CloseButton.SetInputDelegate(OnBackButton);

        SetGame(Solleren.TSS.Models.GameModel.Current);

        // CPチャージ終了検知
        Solleren.TSS.Models.GameModel.Current.CpCharger.ChargeCpCompleted += ChargeCpCompleted;
        // Each subscription is paired through AddDisposable with a callback that removes the
        // handler again from the shared charger or hook controller.
        this.AddDisposable(Solleren.TSS.Models.GameModel.Current.CpCharger, x => x.ChargeCpCompleted -= ChargeCpCompleted);

        // 吹き出しのメッセージを設定
        Solleren.TSS.Models.GameModel.Current.HookController.MessageReceived += HookReceived;
        this.AddDisposable(Solleren.TSS.Models.GameModel.Current.HookController, x => x.MessageReceived -= HookReceived);

        // 復元ボタンの入力設定
        restoreButton.SetInputDelegate(OnrestoreButton);
        restoreButton.Text = TermDefinition.Instance.ConfirmPayment;

        //復元ボタンの非表示化 Hide
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Solleren.TSS.Models.GameModel.Current.MobageMode)
        {
            // Hide(true) hides and Hide(false) shows, so the restore button is visible only
            // outside Mobage mode and on platforms other than iPhone.
            restoreButton.Hide(true);
        }
        else
        {
            restoreButton.Hide(false);
        }

        // The product master request runs asynchronously, and everything below happens in its
        // completion callback; a failed request returns early, so no buttons are built.
        GetCPShoppingList()
            .OnComplete(res =>
        {
            if (res.Error != null) return;

            var response = res.Result;

            // An empty or null MaintenanceMessage means the shop is open; a non-empty one switches
            // to the maintenance view.
            if (string.IsNullOrEmpty(response.MaintenanceMessage))
            {
                // メンテナンス中でない場合

                // CPProductlistを保存
                Solleren.TSS.Models.GameModel.Current.CpCharger.CpProductlist = response.CpProductMst;

                // Mobage mode builds the buttons directly from the stored list, while the store
                // path below first hands the exhibited product IDs to the store controller.
                if (Solleren.TSS.Models.GameModel.Current.MobageMode)
                {
                    Solleren.TSS.Models.GameModel.Current.SceneChanger.FadeIn();
                    CreateCPItems(null);
                }
                else
                {
                    // ショップの商品IDリストを生成する
                    var productIds = new System.Collections.Generic.List<string>();
                    foreach (var product in response.CpProductMst)
                    {
                        // Only exhibited products are sent for checking, the same filter that
                        // CreateCPItems applies when it builds buttons.
                        if (!product.IsExhibition)
                            continue;

                        productIds.Add(product.ProductId);
                    }

                    // ショップ商品チェック
                    Solleren.TSS.Models.GameModel.Current.StoreController.CheckProducts(productIds);

                    Solleren.TSS.Models.GameModel.Current.SceneChanger.FadeIn();
                    // Passing null builds a button for every exhibited product; a later
                    // CheckProductIds hook message can rebuild the grid with only the IDs it
                    // lists.
                    CreateCPItems(null);
                    // SetViewComponents runs only on this store path, so in Mobage mode the header
                    // and the caution button keep their earlier state.
                    SetViewComponents(true);
                }

                // 吹き出しのメッセージ表示
                balloonMessage.Text = "[#24162A]" + TermDefinition.Instance.CPPurchaseMessage;

                // Outside Mobage mode, the caution button is shown and wired here as well; in
                // Mobage mode it is left untouched.
                if (!Solleren.TSS.Models.GameModel.Current.MobageMode)
                {
                    // 注意文言が表示されるボタン
                    cautionButton.Hide(false);
                    cautionButton.SetInputDelegate(ShowCautionPanelButton);
                    cautionButton.Text = TermDefinition.Instance.NonSupportModelsNotification;
                }

                // CP購入メッセージ
                cpPurchaseNotes.Text = "[#FF3C3C]" + TermDefinition.Instance.CPPurchaseNotes;
            }
            else
            {
                // メンテナンス中の場合
                Solleren.TSS.Models.GameModel.Current.SceneChanger.FadeIn();
                // In the maintenance view, the header, the purchase notes and the caution button
                // are hidden, the product list is not stored and no buttons are built, so only the
                // red balloon message explains the state.
                SetViewComponents(false);

                // 吹き出しのメッセージ表示
                balloonMessage.Text = "[#FF3C3C]" + response.MaintenanceMessage;
            }
        });
    }

    /// <summary>
    /// コンポーネントの表示・非表示を設定する
    /// </summary>
    /// <param name="isVisible">表示・非表示フラグ</param>
    void SetViewComponents(bool isVisible)
    {
        // Visibility is applied to the header, the notes and the caution button together; their
        // texts and the caution handler are set only when showing, so hiding keeps their previous
        // contents.
        headerMessage.gameObject.SetActiveRecursively(isVisible);
        cpPurchaseNotes.gameObject.SetActiveRecursively(isVisible);
        cautionButton.Hide(!isVisible);

        if (isVisible)
        {
            headerMessage.Text = "[#24162A]" + TermDefinition.Instance.SelectCPMessage;
            cautionButton.SetInputDelegate(ShowCautionPanelButton);
            cautionButton.Text = TermDefinition.Instance.NonSupportModelsNotification;
            cpPurchaseNotes.Text = "[#FF3C3C]" + TermDefinition.Instance.CPPurchaseNotes;
        }
    }

    /// <summary>
    /// チャージCPのショップリストを取得とショップ商品チェック
    /// </summary>
    /// <returns>タスク</returns>
    Solleren.IteratorTasks.Task<Solleren.TSS.RPC.GetCpProductMasterResponse> GetCPShoppingList()
    {
        // CPプロダクトマスタ情報取得
        var task = Solleren.TSS.Models.Tasks.ApiExtensions.GetCpProductMasterAsync(
            Solleren.TSS.Models.GameModel.Current.Api,
            Solleren.NativeCodes.SystemBinding.GetDeviceName());
        // The task is started through the GameModel and returned, so the caller attaches its
        // completion handler with OnComplete.
        Solleren.TSS.Models.GameModel.Current.StartTask(task);

        return task;
    }

    /// <summary>
    /// CPPrefabの生成
    /// </summary>
    /// <param name="productIds"> 指定のproductIdのみを生成する場合にセットする</param>
    void CreateCPItems(string[] productIds)
    {
        // The buttons of an earlier call go, so that a rebuild shows only the new list.
        CpBuyButtonList.ForEach(Destroy);
        // Clearing after destroying leaves the list holding only the buttons from this call, which
        // ChargeCpCompleted later walks.
        CpBuyButtonList.Clear();

        // CPProductlistをもとにPrefabを生成
        var pos = new Vector3(-146f, -10f, -1f);
        // Buttons are laid out three per row: x advances by 108, and every third button resets x
        // to this start value and moves y down by 80.
        var oldX = pos.x;
        var cnt = 0;


        foreach (var cpProduct in Solleren.TSS.Models.GameModel.Current.CpCharger.CpProductlist)
        {
            // Non-exhibited products are never shown; when productIds is given, a product must
            // also appear in that array, so an empty array produces no buttons.
            if (!cpProduct.IsExhibition)
                continue;

            //指定されているproductIdと違う場合
            if (productIds != null && !productIds.Any(x => x == cpProduct.ProductId))
                continue;

            //PrefabのInstance生成と格納
            var go = Instantiate(cpItemPrefab) as GameObject;
            go.transform.localPosition = pos;

            SetCPItemData(go,cpProduct);

            pos.x += 108;
            cnt ++ ;
            // Worked layout: the first three buttons sit at x = -146, -38 and 70 on y = -10, and
            // the fourth starts a new row at x = -146, y = -90.
            if(cnt % 3 == 0)
            {
                pos.x = oldX;
                pos.y -= 80;
                cnt = 0;
            }

            // Every created button is tracked, so a rebuild can destroy it and ChargeCpCompleted
            // can relabel it.
            CpBuyButtonList.Add(go);
        }
    }

    /// <summary>
    /// CP購入ボタンにデータを設定
    /// </summary>
    /// <param name="obj"> CP購入ボタンのリストアイテム</param>
    /// <param name="cpProduct"> CP購入ボタンに表示するデータ</param>
    void SetCPItemData(GameObject obj, Solleren.TSS.RPC.CpProductMaster cpProduct)
    {
        //CP項目Viewにデータをセットする
        var chargeCPItem = obj.GetComponent<ChargeCPItemView>();
        // isTransfer is true when the charger already holds this product ID for transfer, and it
        // decides the caption that SetData shows.
        var isTransfer = Solleren.TSS.Models.GameModel.Current.CpCharger.ExsistTransferProductId(cpProduct.ProductId);

        // SetData writes to the purchase button, so the button must exist first; checking for null
        // keeps CreateButton to one call per item view.
        if (chargeCPItem.Button == null)
        {
            chargeCPItem.CreateButton();
        }

        chargeCPItem.SetData(cpProduct, isTransfer);

        // CP項目ボタンの入力設定
        chargeCPItem.Button.data = cpProduct;
        // The product record is stored on the button, so OnPurchaseButton can read it back from
        // the tapped object.
        chargeCPItem.Button.SetInputDelegate(OnPurchaseButton);
    }

    /// <summary>
    /// チャージCPリストを更新する
    /// </summary>
    void BackToGame()
    {
        // Reached from the WebViewClose hook; closing this dialog reloads the scene to refresh the
        // charge CP list.
        Solleren.TSS.Models.GameModel.Current.ShowDialog(
                TermDefinition.Instance.ReloadChargeCPList,
                new CommonDialogWindow.ButtonStruct(
                        TermDefinition.Instance.Close,
                        (f) =>
                        {
                            Solleren.TSS.Models.GameModel.Current.CloseDialog();
                            Solleren.TSS.Models.GameModel.Current.SceneChanger.Reload();
                        },
                        null),
                null);
    }

    /// <summary>
    /// 戻るボタンの挙動
    /// </summary>
    /// <param name="ptr">入力イベント</param>
    void OnBackButton(ref POINTER_INFO ptr)
    {
        // クリックされたら
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            // Only a tap navigates back; other pointer events on the close button are ignored.
            Solleren.TSS.Models.GameModel.Current.SceneChanger.Back();
        }
        return;
    }


    /// <summary>
    /// CP項目ボタンの挙動
    /// </summary>
    /// <param name="ptr">入力イベント</param>
    void OnPurchaseButton(ref POINTER_INFO ptr)
    {
        // クリックされたら
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            // The tapped object's product record decides the action, and a tap on anything that is
            // not a UIButton holding CpProductMaster data does nothing.
            var button = ptr.targetObj as UIButton;
            if (button != null)
            {
                var mst = button.Data as Solleren.TSS.RPC.CpProductMaster;
                if (mst != null)
                {
                    var isTransfer = Solleren.TSS.Models.GameModel.Current.CpCharger.ExsistTransferProductId(mst.ProductId);
                    // A product already awaiting transfer is collected at once without
                    // confirmation; any other product has to be confirmed before purchase.
                    if (isTransfer)
                    {
                        //引取可能なプロダクトIDがすでにある時は、引取処理を行う
                        Solleren.TSS.Models.GameModel.Current.CpCharger.TransferChargeCp(mst.ProductId);
                    }
                    else
                    {
                        // The warning names the current world, and a red no-refund line is
                        // appended after a newline.
                        var msg = string.Format(
                            TermDefinition.Instance.CPWarningMessage,
                            Solleren.TSS.Models.GameModel.Current.World.WorldName
                            );

                        msg += "\n[#FF3C3C]" + TermDefinition.Instance.CPNoRefundMessage;

                        //購入確認メッセージを表示
                        this.PopUpDialog(
                            msg,
                            (x) =>
                        {
                            // After Accept, Mobage mode pays through MobageBuyCP and other modes
                            // through the store controller; the dialog is closed in both cases.
                            if (Solleren.TSS.Models.GameModel.Current.MobageMode)
                            {
                                MobageBuyCP(mst.ProductId);
                                Solleren.TSS.Models.GameModel.Current.CloseDialog();
                            }
                            else
                            {
                                Solleren.TSS.Models.GameModel.Current.StoreController.BuyCP(mst.ProductId);
                                Solleren.TSS.Models.GameModel.Current.CloseDialog();
                            }
                        },
                        OnTouchDecline);
                    }
                }
            }
        }
    }

    /// <summary>
    /// モバゲー支払い決済するためのメソッド
    /// </summary>
    /// <param name="itemID">支払いを行うアイテムのProductID</param>
    void MobageBuyCP(string itemID)
    {
        // The indicator is ended in the callback, and the user point is applied and the completion
        // dialog shown only when the callback receives a non-null UserPoint.
        Solleren.TSS.Models.GameModel.Current.IndicatorController.BeginIndicator();
        Solleren.TSS.Models.GameModel.Current.Mobage.BuyCP(itemID,
            (userPoint) =>
            {
                Solleren.TSS.Models.GameModel.Current.IndicatorController.EndIndicator();
                if (userPoint != null)
                {
                    Solleren.TSS.Models.GameModel.Current.CpCharger.ShowChargeCPDialogAfterSetUserPoint(userPoint);
                }
            });
    }

    /// <summary>
    /// 注意文言表示ボタンの挙動
    /// </summary>
    /// <param name="ptr">入力イベント</param>
    void ShowCautionPanelButton(ref POINTER_INFO ptr)
    {
        // クリックされたら
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            // Only a tap brings in the caution panel; HideCautionPanelButton dismisses it again.
            cautionPanel.BringIn();
        }
    }

    /// <summary>
    /// 購入履歴復元ボタンの挙動
    /// </summary>
    /// <param name="ptr">入力イベント</param>
    void OnrestoreButton(ref POINTER_INFO ptr)
    {
        // クリックされたら
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            // Submit starts the transaction restore, closes the dialog and then shows the
            // indicator; Back only closes the dialog.
            Solleren.TSS.Models.GameModel.Current.ShowDialog(TermDefinition.Instance.ConfirmRestoreTransaction,
                new CommonDialogWindow.ButtonStruct(
                        TermDefinition.Instance.Submit,
                        (f) =>
                        {
                            Solleren.TSS.Models.GameModel.Current.StoreController.RestoreTransaction();
                            Solleren.TSS.Models.GameModel.Current.CloseDialog();
                            Solleren.TSS.Models.GameModel.Current.IndicatorController.BeginIndicator();
                        },
                        null),
                new CommonDialogWindow.ButtonStruct(
                        TermDefinition.Instance.Back,
                        (f) =>
                        {
                            Solleren.TSS.Models.GameModel.Current.CloseDialog();
                        },
                        null),
                CommonDialogWindow.DialogSize.Wide);
        }
    }

    /// <summary>
    /// 注意文言パネルを閉じるボタンの挙動
    /// </summary>
    /// <param name="ptr">入力イベント</param>
    public void HideCautionPanelButton(ref POINTER_INFO ptr)
    {
        // クリックされたら
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            // Only a tap dismisses the caution panel that ShowCautionPanelButton brought in.
            cautionPanel.Dismiss();
        }
    }


    /// <summary>
    /// ユーザーポイントのイベント通知メソッド
    /// </summary>
    /// <param name="userPoint">ユーザポイント</param>
    private void UserPointUpdated(Solleren.TSS.RPC.UserPoint userPoint)
    {
        //ユーザの所持CPを随時更新する
        possessionCP.Text = TermDefinition.Instance.CurrentCP + ": " + userPoint.Cp.ToString();
    }

    /// <summary>
    /// CPチャージ完了の通知
    /// </summary>
    void ChargeCpCompleted()
    {
        // After a charge completes, every tracked button is relabelled Transfer or Buy, depending
        // on whether its product now awaits transfer.
        foreach (var go in CpBuyButtonList)
        {
            var uiButton = go.GetComponentInChildren<UIButton>();
            var mst = uiButton.Data as Solleren.TSS.RPC.CpProductMaster;
            if (mst != null)
            {
                var isTransfer = Solleren.TSS.Models.GameModel.Current.CpCharger.ExsistTransferProductId(mst.ProductId);
                if (isTransfer)
                {
                    uiButton.Text = TermDefinition.Instance.Transfer;
                }
                else
                {
                    uiButton.Text = TermDefinition.Instance.Buy;
                }
            }
        }
    }

    /// <summary>
    /// Handles hook messages by name: WebViewClose leads to the reload dialog, CheckProductIds
    /// rebuilds the buttons from a comma-separated ID list, and other names are ignored.
    /// </summary>
    private void HookReceived(string _HookMethodName, string _value)
    {
        if (_HookMethodName == "WebViewClose")
        {
            BackToGame();
        }
        else if (_HookMethodName == "CheckProductIds")
        {
            Solleren.TSS.Models.GameModel.Current.SceneChanger.FadeIn();
            // Example: "a,,b," splits into "a" and "b"; empty entries are dropped, so an empty or
            // all-comma value yields no IDs.
            var productIds = _value.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

            // When nothing in the stored list is exhibited, the sale components are hidden and a
            // red not-for-sale message is shown, and the existing buttons are left as they are.
            var isExhibition = Solleren.TSS.Models.GameModel.Current.CpCharger.CpProductlist.Any(x => x.IsExhibition);

            SetViewComponents(isExhibition);

            if (!isExhibition)
            {
                balloonMessage.Text = "[#FF3C3C]" + TermDefinition.Instance.NotAvaliableForSaleInChargeCp;
                return;
            }

            // An empty ID list shows a notice, and CreateCPItems still runs with the empty array,
            // which destroys the existing buttons and builds none.
            if (productIds.Count() == 0)
            {
                Solleren.TSS.Models.GameModel.Current.ShowDialog(TermDefinition.Instance.ProductIdCouldNotBeRetrievedMessage,
                        new CommonDialogWindow.ButtonStruct(
                                TermDefinition.Instance.Close,
                                (f) =>
                                {
                                    Solleren.TSS.Models.GameModel.Current.CloseDialog();
                                },
                                null),
                        null);
            }

            CreateCPItems(productIds);
        }
    }

    /// <summary>
    /// 確認ダイアログを出して、コールバック
    /// 確認ダイアログを出してるときは、isPopUpをtrueにして、画面の入力を受け付けないようにする
    /// </summary>
    /// <param name="message">message</param>
    /// <param name="accept">accept</param>
    /// <param name="decline">decline</param>
    void PopUpDialog(string message,
        System.Action<string> accept,
        System.Action<string> decline)
    {
        // A second call while a confirmation is open returns without showing anything, so its
        // message and callbacks are dropped.
        if (isPopUp)
            return;

        isPopUp = true;

        Solleren.TSS.Models.GameModel.Current.ShowDialog(
            message,
            new CommonDialogWindow.ButtonStruct(
                TermDefinition.Instance.Accept,
                (x) =>
                {
                    // The flag is cleared before the caller's callback runs, so that callback is
                    // free to open another confirmation.
                    isPopUp = false;
                    accept(x);
                },
                null),
            new CommonDialogWindow.ButtonStruct(
                TermDefinition.Instance.Decline,
                (x) =>
                {
                    isPopUp = false;
                    decline(x);
                },
                null),
                CommonDialogWindow.DialogSize.Small);
    }

    /// <summary>
    /// 購入確認ダイアログのキャンセル時の挙動
    /// </summary>
    void OnTouchDecline(string data)
    {
        // Decline only closes the dialog, because PopUpDialog's wrapper has already reset isPopUp.
        Solleren.TSS.Models.GameModel.Current.CloseDialog();
    }
}
