/*
 * Fills the first empty slot of QuilifiTeams with a team object and copies that team's name and
 * flag into the matching slot under this object's first grandchild, then shows that slot.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class Quilification : MonoBehaviour {
    public List<GameObject> QuilifiTeams;
    private bool found;
    /// <summary>
    /// Only the first null slot is filled; for slots [team, null, null], index 1 gets it. With no
    /// null slot, nothing changes.
    /// </summary>
    public void AddTeam(GameObject nat) {
        found = false;
        for (int i = 0; i < QuilifiTeams.Count; i++) {
            if (QuilifiTeams[i] == null && !found) {
                QuilifiTeams[i] = nat;
                gameObject.transform.GetChild(0).GetChild(0).GetChild(i).GetComponent<TextMeshProUGUI>().text = nat.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
                gameObject.transform.GetChild(0).GetChild(0).GetChild(i).GetChild(0).GetComponent<Image>().sprite = nat.transform.GetChild(1).GetComponent<Image>().sprite;
                gameObject.transform.GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(true);
                found = true;
            }
        }
    }
}
