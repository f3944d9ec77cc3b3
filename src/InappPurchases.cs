/*
 * Copies the saved "Points" preference into a text label on Start and again every frame, and sends
 * the configured SKU to PurchaseManager when a purchase is requested.
 */
using UnityEngine;
using UnityEngine.UI;

public class InappPurchases : MonoBehaviour {

	public Text pointsText;
	
	public string productSKU;

    void Start ()
	{
		pointsText.text = PlayerPrefs.GetInt("Points").ToString ();
	}
	
	void Update () 
	{
		pointsText.text = PlayerPrefs.GetInt("Points").ToString ();
	}
	
	public void PurchaseItem()
	{
		PurchaseManager.Purchase(productSKU);
	}
	
}
