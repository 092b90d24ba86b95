/*
 * Orders a league table's team rows by points, with goal difference breaking ties, and then acts
 * on the final order. SortStage fills one table position per call, using the field w as the
 * position, and calls itself until w reaches teamsInt. It moves each team's row object with
 * SetSiblingIndex, so the order of rows in the hierarchy becomes the table order. The tie-break
 * reads the points and goal-difference text already shown on the rows. After the last position, if
 * complte is set, it walks the rows in order and maps each one back to its index in TeamObjects,
 * filling TeamsInLeagueOrder and intPlace. It then passes the top teams to the qualification
 * screen and sets button labels and states according to GameModeDivision, Continent and the stored
 * language; if complte is not set it only resets w to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class LeagueScript : MonoBehaviour
{
    /// <summary>
    /// Each call places the teams for position w only, so the first call must start with w at 0 (or
    /// wherever sorting should resume). Call depth grows to teamsInt + 1. Points[w] is taken as the
    /// total that belongs at position w, and PointsBack[i] and GD[i] as team i's own points and
    /// goal difference. TeamObjects, PointsBack and GD are all read at indices 0 to teamsInt - 1.
    /// </summary>
    public void SortStage()
    {
        // Sorting phase. Each recursive call handles one position until w reaches teamsInt, and
        // then the same call falls through to the finishing branch below.
        if(w < teamsInt)
        {
            // Every team is checked against the total for position w, so each level costs teamsInt
            // comparisons plus any sibling moves.
            for (int i = 0; i < teamsInt; i++)
            {
                // When several teams share a points total, they are matched in the same pass. y
                // tracks the team most recently placed.
                if (PointsBack[i] == Points[w])
                {
                    // At position 0 there is no row above to compare with, so the team is simply
                    // moved to the top.
                    if(w > 0)
                    {
                        // The team shares its points with position w - 1 as well, so goal
                        // difference decides the order.
                        if (PointsBack[i] == Points[w - 1])
                        {
                            // The team takes position w, then goes above every team already placed
                            // with the same points and a smaller goal difference. On equal goal
                            // difference the team placed earlier keeps the higher spot.
                            TeamObjects[i].transform.SetSiblingIndex(w);
                            y = i;
                            // The tie-break reads the row just above position p from the shared
                            // parent. Child 8 of that row must show its points and child 7 its
                            // goal difference as integer text. Convert.ToInt32 throws
                            // FormatException on other text. Example with Points = [9, 9, 6], A (9
                            // pts, GD 2) at index 0, B (9 pts, GD 5) at index 1 and C at index 2:
                            // after w = 0 the order is B, A, C. At w = 1, A goes to index 1 and
                            // stays there because B's GD 5 is not below 2. B then goes to index 1
                            // and moves above A because A's GD 2 is below 5, giving B, A, C.
                            for (int p = w; p > 0 && System.Convert.ToInt32(TeamObjects[i].transform.parent.GetChild(p - 1).GetChild(8).GetComponent<TextMeshProUGUI>().text) == PointsBack[i] && System.Convert.ToInt32(TeamObjects[i].transform.parent.GetChild(p - 1).GetChild(7).GetComponent<TextMeshProUGUI>().text) < GD[i]; p--)
                                TeamObjects[i].transform.SetSiblingIndex(p - 1);
                        }
                        else
                        {
                            // The team's points differ from the total at position w - 1, so no
                            // goal-difference check is needed; it just takes slot w.
                            TeamObjects[i].transform.SetSiblingIndex(w);
                            y = i;
                        }
                        
                    }
                    else
                    {
                        // At w = 0 every team with the top total is moved to index 0 in turn, so
                        // the last one in array order ends on top until the next position's pass
                        // reorders them.
                        TeamObjects[i].transform.SetSiblingIndex(w);
                        y = i;
                    }
                }
            }
            // Advancing before the recursive call makes the next level fill the following
            // position. Once w equals teamsInt, that call takes the finishing branch.
            w++;
            // Recursion instead of a loop: the final call (w >= teamsInt) is the one that runs the
            // finishing steps, exactly once per full sort.
            SortStage();
        }
        else if(w >= teamsInt)
        {
            // Automatic path. Unlike the manual path below, it checks the three division leagues'
            // RealSimulation flags before changing the buttons in mode 1.
            if (simObject.GetComponent<Simulation>().Automatic)
            {
                // Without complte, the table order is not acted on and w is reset below so the
                // next call sorts from the top. With complte, nothing in this method resets w or
                // b, so a later call skips both the sort and the lookup but repeats the steps
                // after it.
                if (complte)
                {
                    // The loop ends only when b reaches teamsInt, so every row under the list
                    // container must share its name with some entry of TeamObjects. b must also
                    // start below teamsInt for any lookup to happen.
                    while (teamsInt != b)
                    {
                        // One pass over TeamObjects can fill several positions: after a match, b
                        // moves on and later i values are compared with the next row. The outer
                        // while repeats passes for rows whose team appeared earlier in the array.
                        for (int i = 0; i < (teamsInt); i++)
                        {
                            if (b != teamsInt)
                            {
                                // Rows are matched by GameObject name. Child 1 of this object is
                                // the container whose child order the sort produced, and position
                                // b is looked up there.
                                if (TeamObjects[i].name == gameObject.transform.GetChild(1).GetChild(b).name)
                                {
                                    // TeamsInLeagueOrder is filled from Teams, not from
                                    // TeamObjects, and at the same index as the matched row. This
                                    // relies on Teams and TeamObjects sharing indices.
                                    TeamsInLeagueOrder[b] = Teams[i];

                                    // intPlace[b] keeps the array index of the team in position b,
                                    // so later code can go from table position back to arrays such
                                    // as Points and GD.
                                    intPlace[b] = i;

                                    // Only in mode 0, and only for the first-placed team, is a
                                    // copy of that team's object made.
                                    if (GameModeDivision == 0 && b == 0)
                                    {
                                        // The copy is parented under g. In RealSimulation mode it
                                        // is created but hidden at once.
                                        var clone = Instantiate(TeamsInLeagueOrder[0], g.transform);
                                        // Deactivating right after Instantiate means the clone
                                        // never shows in a RealSimulation run, but it still exists
                                        // under g.
                                        if (RealSimulation)
                                        {
                                            clone.SetActive(false);
                                        }
                                    }
                                    // Incrementing here, inside the for, is what lets one pass
                                    // fill several positions. The guard on b above stops indexing
                                    // past the last row once all are filled.
                                    b++;
                                }
                            }
                        }
                    }
                    // Mode 1: the button label and Europe qualification are updated only when no
                    // league in the division runs RealSimulation, or when this league itself does.
                    if (GameModeDivision == 1)
                    {
                        // Each of LeagueA, LeagueB and LeagueC must be assigned and carry a
                        // LeagueScript, or this line throws before any branch runs.
                        if (!simObject.GetComponent<Simulation>().Division.GetComponent<DivisionsScript>().LeagueA.GetComponent<LeagueScript>().RealSimulation && !simObject.GetComponent<Simulation>().Division.GetComponent<DivisionsScript>().LeagueB.GetComponent<LeagueScript>().RealSimulation && !simObject.GetComponent<Simulation>().Division.GetComponent<DivisionsScript>().LeagueC.GetComponent<LeagueScript>().RealSimulation)
                        {

                            // Outside continent 1 the only change is the label on the first child
                            // of the parent's child 3, set for the stored language.
                            if (Continent != 1)
                            {
                                // PlayerPrefs returns "en" when no Language key is stored. A
                                // stored value other than the six codes checked leaves the label
                                // unchanged.
                                if (PlayerPrefs.GetString("Language", "en") == "en")
                                {
                                    gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Next Season";
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "fr")
                                {
                                    gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Prochaine saison";
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "br")
                                {
                                    gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Próxima temporada";
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "es")
                                {
                                    gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Siguiente temporada";
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "de")
                                {
                                    gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Nächste Saison";
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "it")
                                {
                                    gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Prossima stagione";
                                }
                            }
                            // Continent 1: the top EuropeSpots teams go to the qualification
                            // screen, the button is relabelled, and the division's mode is
                            // switched to 1.
                            if (Continent == 1)
                            {
                                // Teams are added in table order, so TeamsInLeagueOrder must hold
                                // at least EuropeSpots entries, or indexing throws.
                                for (int i = 0; i < simObject.GetComponent<Simulation>().EuropeSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                // The button at child 4 is disabled inside each language branch.
                                // For a stored language other than the six listed, it stays as it
                                // was while AddTeam and the mode change still happen.
                                if (PlayerPrefs.GetString("Language", "en") == "en")
                                {
                                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Group Stages";
                                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "fr")
                                {
                                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Stages de groupe";
                                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "br")
                                {
                                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágios em grupo";
                                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "es")
                                {
                                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapas de grupo";
                                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "de")
                                {
                                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Gruppenstufen";
                                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                }
                                if (PlayerPrefs.GetString("Language", "en") == "it")
                                {
                                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fasi di gruppo";
                                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                }
                                // Mode is set after the teams are added and the button is updated,
                                // whatever the language.
                                simObject.GetComponent<Simulation>().Division.GetComponent<DivisionsScript>().mode = 1;
                            }
                        }
                        else
                        {
                            // When some league in the division runs RealSimulation, only that
                            // league applies these steps; the others skip the label and
                            // qualification changes.
                            if (RealSimulation)
                            {
                                if (Continent != 1)
                                {
                                    if (PlayerPrefs.GetString("Language", "en") == "en")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Next Season";
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "fr")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Prochaine saison";
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "br")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Próxima temporada";
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "es")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Siguiente temporada";
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "de")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Nächste Saison";
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "it")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Prossima stagione";
                                    }
                                }
                                if (Continent == 1)
                                {
                                    for (int i = 0; i < simObject.GetComponent<Simulation>().EuropeSpots; i++)
                                    {
                                        qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "en")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Group Stages";
                                        gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "fr")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Stages de groupe";
                                        gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "br")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágios em grupo";
                                        gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "es")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapas de grupo";
                                        gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "de")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Gruppenstufen";
                                        gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                    }
                                    if (PlayerPrefs.GetString("Language", "en") == "it")
                                    {
                                        gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fasi di gruppo";
                                        gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                                    }
                                    simObject.GetComponent<Simulation>().Division.GetComponent<DivisionsScript>().mode = 1;
                                }
                            }
                        }
                    }
                    // Mode 2: the number of qualifiers depends on Continent (2 to 6, with a spots
                    // field for each). Continent 1 and other values add nothing and leave the
                    // buttons alone.
                    if (GameModeDivision == 2)
                    {
                        // The 32-team and 48-team blocks do the same thing. Any other NumberTeams
                        // skips qualification entirely.
                        if (simObject.GetComponent<Simulation>().NumberTeams == 32)
                        {
                            // Each continent reads its own spots count from Simulation. Like the
                            // others, this count must not exceed the filled length of
                            // TeamsInLeagueOrder.
                            if (Continent == 6)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().OceaniaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                // The parent's child 2 button is disabled only after the
                                // qualifiers are handed over, and only for continents 2 to 6.
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 5)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().SouthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 4)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().NorthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 3)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AfricaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 2)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AsiaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                        }
                        // With 48 teams the same spots fields are read as with 32. Only the
                        // NumberTeams value selects the block, and the steps inside are identical.
                        if (simObject.GetComponent<Simulation>().NumberTeams == 48)
                        {
                            if (Continent == 6)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().OceaniaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 5)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().SouthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 4)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().NorthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 3)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AfricaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 2)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AsiaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                        }
                    }
                }
                else
                {
                    // Resetting w lets the next call start a fresh sort from position 0 while the
                    // season is not complete.
                    w = 0;
                }
            }
            // Manual path. It matches the automatic one except that in mode 1 the button label and
            // Europe qualification are updated without checking the leagues' RealSimulation flags.
            if (!simObject.GetComponent<Simulation>().Automatic)
            {
                if (complte)
                {
                    // The same lookup as in the automatic path, sharing the field b. If the
                    // automatic branch has already brought b to teamsInt, this loop does nothing.
                    while (teamsInt != b)
                    {
                        for (int i = 0; i < (teamsInt); i++)
                        {
                            if (b != teamsInt)
                            {
                                // Row names under child 1 must match TeamObjects names, or the
                                // while never ends.
                                if (TeamObjects[i].name == gameObject.transform.GetChild(1).GetChild(b).name)
                                {
                                    TeamsInLeagueOrder[b] = Teams[i];

                                    intPlace[b] = i;

                                    // Same mode-0 champion copy as above, hidden when
                                    // RealSimulation is set.
                                    if (GameModeDivision == 0 && b == 0)
                                    {
                                        var clone = Instantiate(TeamsInLeagueOrder[0], g.transform);
                                        if (RealSimulation)
                                        {
                                            clone.SetActive(false);
                                        }
                                    }
                                    b++;
                                }
                            }
                        }
                    }
                    // Mode 1 without the league flag check: every league in the division that
                    // reaches here updates the button label and, for continent 1, adds its
                    // qualifiers.
                    if (GameModeDivision == 1)
                    {
                        // Only the label text changes for continents other than 1, in the stored
                        // language.
                        if (Continent != 1)
                        {
                            if (PlayerPrefs.GetString("Language", "en") == "en")
                            {
                                gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Next Season";
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "fr")
                            {
                                gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Prochaine saison";
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "br")
                            {
                                gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Próxima temporada";
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "es")
                            {
                                gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Siguiente temporada";
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "de")
                            {
                                gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Nächste Saison";
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "it")
                            {
                                gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextMeshProUGUI>().text = "Prossima stagione";
                            }
                        }
                        // The top EuropeSpots teams in table order are sent to the qualification
                        // screen, and the division mode is set to 1.
                        if (Continent == 1)
                        {
                            // AddTeam receives the objects from Teams, as stored in
                            // TeamsInLeagueOrder, in finishing order.
                            for (int i = 0; i < simObject.GetComponent<Simulation>().EuropeSpots; i++)
                            {
                                qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "en")
                            {
                                gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Group Stages";
                                // As in the automatic path, the child 4 button is disabled only
                                // when the stored language is one of the six handled.
                                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "fr")
                            {
                                gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Stages de groupe";
                                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "br")
                            {
                                gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágios em grupo";
                                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "es")
                            {
                                gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapas de grupo";
                                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "de")
                            {
                                gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Gruppenstufen";
                                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                            }
                            if (PlayerPrefs.GetString("Language", "en") == "it")
                            {
                                gameObject.transform.parent.GetChild(3).GetComponent<Button>().transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fasi di gruppo";
                                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                            }
                            // Setting mode on the shared DivisionsScript affects the whole
                            // division, not just this league.
                            simObject.GetComponent<Simulation>().Division.GetComponent<DivisionsScript>().mode = 1;
                        }
                    }
                    // Mode 2 on the manual path repeats the automatic per-continent qualification
                    // without any extra condition.
                    if (GameModeDivision == 2)
                    {
                        // NumberTeams must be 32 or 48 for any qualifier to be added. Both blocks
                        // pick the spots field by Continent in the same way.
                        if (simObject.GetComponent<Simulation>().NumberTeams == 32)
                        {
                            if (Continent == 6)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().OceaniaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 5)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().SouthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 4)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().NorthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 3)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AfricaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 2)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AsiaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                        }
                        // The steps match the 32-team block. Only the NumberTeams check differs.
                        if (simObject.GetComponent<Simulation>().NumberTeams == 48)
                        {
                            if (Continent == 6)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().OceaniaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 5)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().SouthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 4)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().NorthAmericaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 3)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AfricaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                            if (Continent == 2)
                            {
                                for (int i = 0; i < simObject.GetComponent<Simulation>().AsiaSpots; i++)
                                {
                                    qulificationScreen.GetComponent<Quilification>().AddTeam(TeamsInLeagueOrder[i]);
                                }
                                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                            }
                        }
                    }
                }
                else
                {
                    // The next call sorts from position 0 again. The tie-break reads the row text,
                    // so that text should be current before the call.
                    w = 0;
                }
            }
        }
    }
}
