// Stand-in for the ad service the scripts find by tag "AdMan": it shows no ad, it prints and
// counts each call.
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public int personalizedCalls, nonPersonalizedCalls, interstitialRequests, interstitialShows;

    public void PA() { personalizedCalls++; Debug.Log("Ads: personalized"); }
    public void NPA() { nonPersonalizedCalls++; Debug.Log("Ads: non-personalized"); }
    public void RequestInterstitial() { interstitialRequests++; Debug.Log("Ads: interstitial requested"); }
    public void ShowInterestitialAd() { interstitialShows++; Debug.Log("Ads: interstitial not shown"); }
}
