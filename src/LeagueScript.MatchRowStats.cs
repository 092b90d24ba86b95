/*
 * Asks the MatchData on matchScren's child at index counterT to rebuild its statistics.
 */
using UnityEngine;

public partial class LeagueScript : MonoBehaviour
{
    [Header("Invoke Times")]
    public float InvokeTime = 0.5f;
    public float InvokeTimeDices = 0.01f;

    public void GetMatchRowStats()
    {
        matchScren.transform.GetChild(counterT).GetComponent<MatchData>().GetStats();
    }
}
