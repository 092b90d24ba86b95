/*
 * Fills three league rosters, LeagueA, then LeagueB, then LeagueC, with nations drawn at random
 * from the NationSelecetion list on simObject's parent, placing one slot per call. BlackDice keeps
 * its progress in the shared fields d (the next slot) and currentLeague (0, 1 or 2). It
 * reschedules itself through Invoke after InvokeTime seconds, so a full run is a chain of timed
 * calls rather than a loop. When the Simulation on simObject has Duplicates equal to true, a draw
 * already present in any league is rejected and drawn again. After the third league it calls
 * BlackDice(2) on each LeagueScript and makes four child buttons interactable.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DivisionsScript : MonoBehaviour
{
  /// <summary>
  /// Performs one step of the fill and returns. The step is chosen from d, teams and currentLeague,
  /// and every step except the last ends with Invoke. Invoke queues the next call rather than
  /// recursing, so the stack never grows. A run starts correctly when d and currentLeague are both
  /// 0, which is where the finishing step leaves them. All pending calls share d and currentLeague,
  /// so starting a second chain while one is scheduled makes both chains advance the same counters.
  /// The Invoke strings name this method at runtime, so renaming the method means renaming every
  /// one of them too.
  /// </summary>
  public void BlackDice()
  {
    // Duplicates is read afresh on every call. Changing it between two timed steps switches the
    // remaining slots to the other mode without restarting the run or clearing what is already
    // placed. In this mode a draw is written only when it matches no slot from 0 to teams - 1 in
    // any of the three leagues. Otherwise the same slot is tried again on the next call, and d is
    // left as it was.
    if (simObject.GetComponent<Simulation>().Duplicates == true)
    {

      // Random.Range with int arguments excludes the upper bound, so with 30 nations NationIndex
      // is one of 0 to 29, each equally likely. Only one draw is made per call, and a rejected
      // draw is never retried within the same call, only on the next timed one. With an empty
      // Nations list the range is empty, Random.Range(0, 0) gives 0, and there is no element at
      // index 0 to read.
      int NationIndex = Random.Range(0, simObject.transform.parent.GetComponent<NationSelecetion>().Nations.Count);
      // Only the even sizes from 6 to 20 have a branch, and each branch reads slots 0 to teams - 1
      // by fixed index. For any other value of teams no branch runs, nothing is written and no
      // Invoke is queued. The chain then stops silently, with d and currentLeague left as they
      // were.
      if (teams == 6)
      {
        // The check covers every slot from 0 to teams - 1 in all three leagues, including slots
        // this pass has not reached yet, so whatever those slots still hold counts as taken. It
        // is skipped on the call where d equals teams, which places no nation, so a league
        // switch and the final finish need no fresh draw and 3 × teams nations are enough.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||

            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||

            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5]))
        {
          // A match leaves d and currentLeague untouched, so the next call draws again for the
          // same slot. If k of N nations already sit in checked slots, each draw is rejected with
          // chance k / N. With 10 taken out of 40 that is 25 percent, or 40 / 30, about 1.33 draws
          // per slot on average, and each rejection adds one InvokeTime delay. If every nation in
          // the list sits in a checked slot, every draw matches and the chain keeps rescheduling
          // itself without placing anything.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // This point is reached with d below teams only after the draw has passed the check. It
          // is reached with d equal to teams when the check was skipped. A d greater than teams
          // matches neither arm, so the chain ends without another Invoke.
          if (d < teams)
          {
            // currentLeague picks the roster that receives the draw: 0 for LeagueA, 1 for LeagueB
            // and 2 for LeagueC. Any other value writes nothing, yet d still advances and the next
            // step is still queued, so slots are counted without being written. When d then equals
            // teams, no switch arm handles that value and the chain stops.
            if (currentLeague == 0)
            {
              // Writes straight into this LeagueScript's Teams by index, so slot d must exist
              // there. The other two leagues are only read on this call, never written.
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              // LeagueB receives draws only after every slot of LeagueA has been written, because
              // currentLeague becomes 1 only in LeagueA's end-of-league step.
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              // LeagueC is filled last. Its slots are still part of every earlier check in the
              // run, since the test spans all three leagues from the first slot of LeagueA.
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // d advances only after a successful write, which keeps the slot sequence 0, 1, up to
            // teams - 1. After the sixth placement d becomes 6, and the next call treats that as
            // the end of the current league rather than as another slot.
            d++;
            // Invoke queues this method by name to run after InvokeTime seconds and returns at
            // once, so this call ends here. For six teams with no rejected draws a full run takes
            // 21 calls: six placements and one end-of-league step for each of the three leagues.
            // With InvokeTime at 0.25 seconds, the last call comes 20 × 0.25 = 5 seconds after the
            // first.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // This arm places no nation. It spends one timed call moving to the next league, so
            // each league costs teams + 1 calls. The order 0, then 1, then 2 is fixed, and d is
            // set back to 0 before the next call is queued, because that call reads d first.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              // Resetting d here restarts the slot numbering for LeagueB. Without it d would stay
              // at teams, and the next call would switch leagues again without writing anything.
              d = 0;
              // Queues the first LeagueB placement. Without this Invoke the chain would stop
              // between leagues and leave LeagueB and LeagueC as they were.
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              // Second switch: LeagueB is now complete and LeagueC is next.
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the finishing step, reached on the call after LeagueC's last slot. Setting
              // currentLeague and d back to 0 leaves both fields ready for a fresh run. No Invoke
              // is queued here, so the chain ends, and the next run starts only when something
              // calls BlackDice again.
              currentLeague = 0;
              d = 0;
              // Each LeagueScript's BlackDice is called with the argument 2, in the order A, B, C.
              // These calls happen only once all three rosters are fully written, and they return
              // before the buttons below are enabled.
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              // The children at indices 3, 4, 6 and 7 of this object are made interactable only
              // here, after every slot has been written. Child 5 is left unchanged. GetChild needs
              // at least eight children, and each of these four must carry a Button component.
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              // After this line the method returns with nothing queued, so any further run has to
              // be started by a new call to BlackDice.
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 8)
      {
        // This is the eight-team test: slots 0 to 7 of all three leagues, 24 comparisons, so each
        // Teams collection needs at least eight entries. Every nation placed in a run must differ
        // from all nations placed before it in that run. Completing a run therefore needs at least
        // 24 distinct nations in the list; with fewer, some slot never gets a draw that passes.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||

           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||

           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7]))
        {
          // A rejection for eight teams leaves the slot, numbered 0 to 7, open for the next call.
          // With 12 of 48 nations in checked slots a draw fails one time in four, and each failure
          // adds an InvokeTime delay before the retry.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // For eight teams, placing calls see d from 0 to 7. A d equal to 8 skips the check and
          // reaches the league-switch arm instead.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              // LeagueA's slot d is overwritten in place, whatever it held before this run.
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // After the eighth write d becomes 8, so the next call ends this league instead of
            // placing another nation.
            d++;
            // An eight-team run with no rejected draws takes 27 calls: 24 placements, two league
            // switches and one finishing step, spread over 26 InvokeTime delays.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // League switching works the same way at every size. Only the number of placing calls
            // before it changes, which is eight per league here.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // With no rejected draws this is the 27th call of an eight-team run. Every rejection
              // moves it one call later.
              currentLeague = 0;
              d = 0;
              // Runs once per completed run, after all 24 slots hold nations that passed the
              // check.
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 10)
      {
        // This is the ten-team test: slots 0 to 9, 30 comparisons. The rosters are read afresh on
        // every call. The check therefore reflects whatever the three Teams collections hold at
        // that moment, including values written by other code between timed steps.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[8] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[9] ||

           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[8] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[9] ||

           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[8] ||
           simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[9]))
        {
          // For ten teams, a rejected draw is retried on the next call for the same slot. At least
          // 30 distinct nations are needed for a run to place every slot.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // Ten-team placing and switching follow the same order as the smaller sizes. A d from 0
          // to 9 places a nation, and a d equal to 10 switches leagues or finishes the run.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // d goes from 9 to 10 on the tenth write of a league.
            d++;
            // Without rejections a ten-team run takes 33 calls: 30 placements and three
            // end-of-league steps.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // Each league switch is one call that writes no slot, so ten-team leagues take 11
            // calls apiece.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the ten-team finishing step: d and currentLeague return to 0 and no
              // further call is queued.
              currentLeague = 0;
              d = 0;
              // The league calls see 30 written slots, each different from those placed before it.
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 12)
      {
        // This is the twelve-team test: 36 comparisons over slots 0 to 11 of each league. Each
        // Teams collection needs at least twelve entries, and a run needs at least 36 distinct
        // nations.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[8] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[9] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[10] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[11] ||

            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[8] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[9] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[10] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[11] ||

            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[8] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[9] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[10] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[11]))
        {
          // This is a rejected twelve-team draw. With 30 of 60 nations already in checked slots,
          // half the draws fail, and a slot takes two draws on average, 60 / 30.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // For twelve teams, placing calls see d from 0 to 11, and d equal to 12 marks the end of
          // a league.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // After the twelfth write d is 12, and the current league is complete.
            d++;
            // A twelve-team run without rejections takes 39 calls over 38 InvokeTime delays: 36
            // placements and three end-of-league steps.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // The switch arms move from A to B to C in that fixed order. Within a run there is no
            // path back to an earlier league.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the twelve-team finishing step. It queues nothing, so the chain stops
              // after the league calls and button updates below.
              currentLeague = 0;
              d = 0;
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              // The buttons are enabled only after the three league calls have returned.
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 14)
      {
        // This is the fourteen-team test: 42 comparisons over slots 0 to 13. A run needs at least
        // 42 distinct nations, so a list of 40 can never complete it in this mode. Once 40
        // distinct nations are placed, every later draw matches a checked slot and is retried.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[8] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[9] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[10] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[11] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[12] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[13] ||

            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[8] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[9] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[10] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[11] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[12] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[13] ||

            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[8] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[9] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[10] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[11] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[12] ||
            simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[13]))
        {
          // This is a rejected fourteen-team draw: d and currentLeague stay put, and the same slot
          // is tried again after InvokeTime.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // A d equal to 14 skips the check because of the d < teams guard and lands in the switch
          // arm below.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // The fourteenth write of a league lifts d to 14.
            d++;
            // Without rejections a fourteen-team run takes 45 calls: 42 placements and three
            // end-of-league steps.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // This is the fourteen-team league switch: one call per league that places nothing,
            // which makes 15 calls per league.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the fourteen-team finishing step, reached on the call after LeagueC's slot
              // 13 is written.
              currentLeague = 0;
              d = 0;
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 16)
      {
        // This is the sixteen-team test: 48 comparisons over slots 0 to 15. Each Teams collection
        // needs at least sixteen entries, and a run needs at least 48 distinct nations.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[15] ||

          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[15] ||

          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[15]))
        {
          // This is a rejected sixteen-team draw. With 60 nations, at least 47 are taken when the
          // last slot is drawn. That slot's draws therefore fail at least 47 times in 60, and it
          // takes at least 60 / 13, about 4.6, draws on average.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // For sixteen teams, d from 0 to 15 places a nation, and d equal to 16 ends the league.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // d reaches 16 on the sixteenth write of a league.
            d++;
            // A sixteen-team run without rejections takes 51 calls: 48 placements and three
            // end-of-league steps.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // This is the sixteen-team league switch. d restarts at 0, so the next league fills
            // from slot 0.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the sixteen-team finishing step, reached on the 51st call when no draw was
              // rejected.
              currentLeague = 0;
              d = 0;
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              // The button updates come last in the finishing step, after the league calls.
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 18)
      {
        // This is the eighteen-team test: 54 comparisons over slots 0 to 17. Each Teams collection
        // needs at least eighteen entries, and a run needs at least 54 distinct nations.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[15] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[16] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[17] ||

          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[15] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[16] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[17] ||

          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[15] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[16] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[17]))
        {
          // This is a rejected eighteen-team draw. The slot stays open and is retried on the next
          // timed call.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // For eighteen teams, d runs from 0 to 17 on placing calls and is 18 on the
          // end-of-league call.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            d++;
            // An eighteen-team run without rejections takes 57 calls: 54 placements and three
            // end-of-league steps. With InvokeTime at 0.1 seconds, the last call comes 56 × 0.1 =
            // 5.6 seconds after the first.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // This is the eighteen-team league switch, one call that writes no slot.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the eighteen-team finishing step. d and currentLeague are left at 0 for
              // the next run.
              currentLeague = 0;
              d = 0;
              // Called with the argument 2 on all three leagues, as at every size and in both
              // modes.
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }

      else if (teams == 20)
      {
        // This is the twenty-team test: 60 comparisons over slots 0 to 19, the largest size
        // handled. Each Teams collection needs at least twenty entries, and a run needs at least
        // 60 distinct nations.
        if (d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[15] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[16] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[17] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[18] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueA.GetComponent<LeagueScript>().Teams[19] ||

          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[15] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[16] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[17] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[18] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueB.GetComponent<LeagueScript>().Teams[19] ||

          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[0] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[1] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[2] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[3] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[4] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[5] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[6] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[7] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[8] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[9] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[10] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[11] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[12] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[13] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[14] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[15] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[16] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[17] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[18] ||
          simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex] == LeagueC.GetComponent<LeagueScript>().Teams[19]))
        {
          // This is a rejected twenty-team draw, retried for the same slot on the next call.
          Invoke("BlackDice", InvokeTime);
        }
        else
        {
          // For twenty teams, d from 0 to 19 places a nation, and d equal to 20 ends the league.
          if (d < teams)
          {
            if (currentLeague == 0)
            {
              LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 1)
            {
              LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            else if (currentLeague == 2)
            {
              LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
            }
            // d reaches 20 on the twentieth write of a league.
            d++;
            // A twenty-team run without rejections takes 63 calls: 60 placements and three
            // end-of-league steps.
            Invoke("BlackDice", InvokeTime);
          }
          else if (d == teams)
          {
            // This is the twenty-team league switch. d restarts at 0, and the next league begins
            // at slot 0.
            if (currentLeague == 0)
            {
              currentLeague = 1;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 1)
            {
              currentLeague = 2;
              d = 0;
              Invoke("BlackDice", InvokeTime);
            }
            else if (currentLeague == 2)
            {
              // This is the twenty-team finishing step, the last arm of the Duplicates mode.
              currentLeague = 0;
              d = 0;
              LeagueA.GetComponent<LeagueScript>().BlackDice(2);
              LeagueB.GetComponent<LeagueScript>().BlackDice(2);
              LeagueC.GetComponent<LeagueScript>().BlackDice(2);
              // In this method interactable is only ever set to true, at every size and in both
              // modes.
              gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
              gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
            }
          }
        }
      }
    }
    // This mode draws with replacement. No check is made, so one nation can land in several slots
    // of the same league or of different leagues. The slot order, the league switches and the
    // finishing step are the same as in the Duplicates mode. Each step is one call with one draw
    // and no retries, so a run takes 3 × (teams + 1) calls, 21 for six teams.
    if (simObject.GetComponent<Simulation>().Duplicates == false)
    {

      // Drawn the same way as in the other mode, with the upper bound excluded. Any two slots get
      // the same nation with chance 1 / N for a list of N nations. With 40 nations and 18 slots,
      // the expected number of matching slot pairs is 153 / 40, about 3.8.
      int NationIndex = Random.Range(0, simObject.transform.parent.GetComponent<NationSelecetion>().Nations.Count);
      // These size tests are separate ifs rather than an else-if chain, so each one is evaluated
      // on every call. They pick a single branch as long as teams keeps its value during the call.
      if (teams == 6)
      {
        // This is the placing step for six teams, taken for d from 0 to 5. There is no retry path,
        // so every call in this arm fills a slot.
        if (d < teams)
        {
          // As in the other mode, a currentLeague outside 0 to 2 writes nothing while d still
          // advances.
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          // d counts the placed slots in the current league. The write at index d happens before
          // the increment, so d equal to 6 means slots 0 to 5 are done.
          d++;
          // A six-team run without duplicate checks makes 18 placements plus three switch or
          // finish calls, 21 calls and 20 InvokeTime delays in all.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          // This is the six-team league switch: one call with no write, which moves currentLeague
          // on and restarts d at 0 before queueing the next call.
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the finishing step of a six-team run in this mode. It leaves d and
            // currentLeague at 0 and queues nothing, so the chain ends here.
            currentLeague = 0;
            d = 0;
            // The three LeagueScript calls come after all 18 slots are written, as in the
            // Duplicates mode, but here the rosters they receive may contain repeats.
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            // The same four children, 3, 4, 6 and 7, are enabled as in the other mode, so the
            // buttons end up interactable whichever mode filled the rosters.
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the eight-team size: 24 placements over 27 calls. It is a fresh if rather than an
      // else-if, so it is tested even after the six-team block ran. It does not match as long as
      // teams stayed 6.
      if (teams == 8)
      {
        // This is the placing step for eight teams, d from 0 to 7, with one write per call and no
        // retry.
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          // After the eighth write d is 8, so the next call switches leagues or finishes.
          d++;
          // With 40 nations, the expected number of slot pairs sharing a nation across 24 slots is
          // 276 / 40, about 6.9.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          // This is the eight-team league switch in this mode, identical to the Duplicates one.
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the eight-team finishing step; it queues nothing further.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the ten-team size: 30 placements over 33 calls. With 40 nations, the expected
      // number of slot pairs sharing a nation is 435 / 40, about 10.9.
      if (teams == 10)
      {
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          // d equal to 10 after the tenth write marks this league as complete.
          d++;
          // Queues the next ten-team step. The run length here depends only on teams, never on the
          // draws.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the ten-team finishing step, reached on the 33rd call.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the twelve-team size: 36 placements over 39 calls. With 40 nations, the 630 slot
      // pairs give about 15.8 expected repeats.
      if (teams == 12)
      {
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          d++;
          // Queues the next twelve-team step. The chain has no retries in this mode, so it always
          // reaches the finishing step after 39 calls.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the twelve-team finishing step. The rosters may hold repeats when the league
            // calls below run.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the fourteen-team size: 42 placements over 45 calls. With 40 or fewer nations at
      // least two slots must share a nation, since 42 slots cannot all differ. This mode still
      // completes such a run, unlike the Duplicates mode.
      if (teams == 14)
      {
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          d++;
          // Queues the next fourteen-team step; d is 14 after a league's last write.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the fourteen-team finishing step, after all 42 slots are written.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the sixteen-team size: 48 placements over 51 calls. With 40 nations, the 1128 slot
      // pairs give about 28.2 expected repeats.
      if (teams == 16)
      {
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          d++;
          // Queues the next sixteen-team step after InvokeTime.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the sixteen-team finishing step.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the eighteen-team size: 54 placements over 57 calls. With 40 nations, the 1431
      // slot pairs give about 35.8 expected repeats.
      if (teams == 18)
      {
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          d++;
          // Queues the next eighteen-team step.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the eighteen-team finishing step; d and currentLeague return to 0.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
      // This is the twenty-team size, the largest: 60 placements over 63 calls. With 40 nations,
      // the 1770 slot pairs give about 44.3 expected repeats.
      if (teams == 20)
      {
        if (d < teams)
        {
          if (currentLeague == 0)
          {
            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 1)
          {
            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          else if (currentLeague == 2)
          {
            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[NationIndex];
          }
          d++;
          // Queues the next twenty-team step; d is 20 after a league's last write.
          Invoke("BlackDice", InvokeTime);
        }
        else if (d == teams)
        {
          if (currentLeague == 0)
          {
            currentLeague = 1;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 1)
          {
            currentLeague = 2;
            d = 0;
            Invoke("BlackDice", InvokeTime);
          }
          else if (currentLeague == 2)
          {
            // This is the twenty-team finishing step, the last arm in the method.
            currentLeague = 0;
            d = 0;
            LeagueA.GetComponent<LeagueScript>().BlackDice(2);
            LeagueB.GetComponent<LeagueScript>().BlackDice(2);
            LeagueC.GetComponent<LeagueScript>().BlackDice(2);
            // These are the last button updates in this method. After them the call returns and
            // nothing further is scheduled.
            gameObject.transform.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.GetChild(7).GetComponent<Button>().interactable = true;
          }
        }
      }
    }
  }
}
