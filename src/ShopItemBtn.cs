/*
 * One shop slot button. ItemSetting stores the slot and item indices and loads the picture, name
 * and price from ItemDataManager. A click passes the indices and the constant 2 to ItemManager and
 * registers this button as the selection, so SellComplate can later mark it sold out and disable
 * it. Both indices stay at -1 until ItemSetting runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopItemBtn : MonoBehaviour
{
	public Image ItemImage;
	public Text ItemName;
	public Text ItemPrice;
	[SerializeField]
	private GameObject SoldOutObj;
	int Slotindex = -1;
	private int Itemindex = -1;
	private void Awake()
	{
		ItemName.font = LanguageMgr.current.BaseFont;
	}
	public void ItemSetting(int _slotIndex,int index)
	{
		Itemindex = index;
		Slotindex = _slotIndex;
		ItemImage.sprite = ItemDataManager.current.GetItemImage (index);
		ItemName.text = ItemDataManager.current.GetItemName (index);
		ItemPrice.text = ItemDataManager.current.GetItemPrice (index).ToString( );
	}
	public void OnItemClick()
	{
		ItemManager.current.PrintItem (Itemindex, Slotindex,2);
		ItemManager.current.SetSelectShopBtn (this);
		SoundManager.current.SounPlay (11);
	}
	public void SellComplate()
	{
		SoldOutObj.SetActive (true);
		GetComponent<Button> ().interactable = false;
	}
}
