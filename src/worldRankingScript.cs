using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Lists every nation under this object, highest NationLevel first. Callers clear b when the
/// nations change, so World rebuilds the list once.
/// </summary>
public class worldRankingScript : MonoBehaviour
{
    public GameObject canvas;
    public bool b;

    public void World()
    {
        if (b)
        {
            return;
        }
        for (int i = 0; i < gameObject.transform.childCount; i++)
        {
            Destroy(gameObject.transform.GetChild(i).gameObject);
        }
        List<GameObject> ranking = canvas.GetComponent<NationSelecetion>().BackUp.OrderByDescending(n => n.GetComponent<NationScript>().NationLevel).ToList();
        foreach (GameObject nation in ranking)
        {
            Instantiate(nation, gameObject.transform);
        }
        b = true;
    }
}
