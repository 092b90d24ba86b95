/*
 * Fills this object's TMP dropdown with the names of the nations held by NationSelecetion on the
 * object tagged "canvas", replacing its current options.
 */
using System.Collections.Generic;
using UnityEngine;

public class NationDropdownScript : MonoBehaviour
{
    GameObject canvas;
    public List<string> NationDropdown;
    public void action()
    {

        // Clearing first stops repeated calls from duplicating names in the list and the dropdown.
        NationDropdown.Clear();
        canvas = GameObject.FindWithTag("canvas");
        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            NationDropdown.Add(canvas.GetComponent<NationSelecetion>().Nations[i].name);
        }
        
        gameObject.GetComponent<TMPro.TMP_Dropdown>().ClearOptions();
        gameObject.GetComponent<TMPro.TMP_Dropdown>().AddOptions(NationDropdown);
    }
}
