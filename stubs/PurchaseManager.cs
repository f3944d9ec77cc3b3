// Stand-in for the billing plug-in's PurchaseManager. It always answers unpaid: it records the SKU
// asked for and grants nothing, so the saved "Points" stay as they are.
using System.Collections.Generic;

public static class PurchaseManager
{
    public static readonly List<string> asked = new List<string>();

    public static void Purchase(string sku)
    {
        asked.Add(sku);
    }
}
