using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the menu's pages as set in the inspector and shows one of them at a time.
/// </summary>
public class MenuScripts : MonoBehaviour
{
    public List<GameObject> pages = new List<GameObject>();

    /// <summary>
    /// Shows the page at pageIndex and hides the others.
    /// </summary>
    public void NewPage(int pageIndex)
    {
        for (int i = 0; i < pages.Count; i++)
        {
            pages[i].SetActive(i == pageIndex);
        }
    }
}
