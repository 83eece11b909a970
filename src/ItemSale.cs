/*
 * Restocks the shop panel each time it opens: old entries are destroyed, then four ShopItemBtn
 * prefabs are filled with distinct random item indices.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemSale : MonoBehaviour
{
    [SerializeField]
    Transform ItemList;
    [SerializeField]
    GameObject ItemPrefab;

    List<GameObject> ShopList = new List<GameObject>();

    public void OpenWindow()
    {
        ShopClear();
        ShopListUpdate();
    }
    void ShopClear()
    {
        for (int i = 0; i < ItemList.childCount; i++)
        {
            Destroy(ItemList.GetChild(i).gameObject);
        }
        ShopList.Clear();

    }

    void ShopListUpdate()
    {
        // Candidates are item indices 2 to ItemMaxIndex − 1, so ItemMaxIndex must be at least 6 to
        // fill four entries.
        int[] IntArray = new int[GlobalData.ItemMaxIndex - 2];
        for (int i = 0; i < IntArray.Length; i++)
        {
            IntArray[i] = i + 2;
        }

        int tempnum = 0;
        int rnd1 = 0;
        int rnd2 = 0;


        // Swaps random pairs as many times as there are entries; the first four entries afterwards
        // are used.
        for (int i = 0; i < IntArray.Length; i++)
        {
            rnd1 = Random.Range(0, IntArray.Length);
            rnd2 = Random.Range(0, IntArray.Length);
            tempnum = IntArray[rnd1];
            IntArray[rnd1] = IntArray[rnd2];
            IntArray[rnd2] = tempnum;
        }
        for (int i = 0; i < 4; i++)
        {
            GameObject temp = Instantiate(ItemPrefab, ItemList);
            temp.GetComponent<ShopItemBtn>().ItemSetting(i, IntArray[i]); //장비 타입, 인덱스
            ShopList.Add(temp);
        }
    }

}
