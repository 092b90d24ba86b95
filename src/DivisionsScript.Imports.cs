using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.EventSystems;

/// <summary>
/// Declares no members, so as a component it adds no behaviour.
/// </summary>
public partial class DivisionsScript : MonoBehaviour
{
}
