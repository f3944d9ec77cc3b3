/*
 * Ends a level when an object tagged "p" enters this object's 2D trigger. Start reads the scene's
 * level label once from a UI Text, and that label picks which of fifty PlayerPrefs best-score keys
 * is compared with the current "star" count, which FixedUpdate copies into mystarcounter every
 * physics step. The matching block raises that level's best if it was beaten and zeroes the shared
 * "counterc1", "counterc2", "checkpointvalue" and "star" keys. It then plays a clip, calls
 * CallShowInterstitial and starts DelaySomething1, which hides the "can" object and later loads
 * the next scene. Start must run before any trigger, because it fills the label, the audio source,
 * the "can" reference and the stored scores that the trigger reads.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class mylevelcontrol : MonoBehaviour {

    public int unlimited;
    /// <summary>
    /// Found in Start by tag lookup. DelaySomething1 deactivates it at the start of its wait, so it
    /// must exist when the scene starts.
    /// </summary>
    GameObject can;
    /// <summary>
    /// False until the first qualifying trigger. Nothing in this class sets it back to false, so
    /// every later entry by the player is ignored.
    /// </summary>
    bool finished;
    /// <summary>
    /// AudioSource on this same GameObject, fetched in Start. The finish clip plays through it.
    /// </summary>
    AudioSource mysoure;
    /// <summary>
    /// Clip played once when a level is finished. It is public so Unity can serialize it.
    /// </summary>
    public AudioClip myclip;
    /// <summary>
    /// l1s through l50s hold each level's stored best as read in Start. Only the one whose number
    /// matches the label is ever compared, and none is refreshed after a save.
    /// </summary>
    int l1s;
    int l2s;
    int l3s;
    int l4s;
    int l5s;
    int l6s;
    int l7s;
    int l8s;
    int l9s;
    int l10s;
    int l11s;
    int l12s;
    int l13s;
    int l14s;
    int l15s;
    int l16s;
    int l17s;
    int l18s;
    int l19s;
    int l20s;
    int l21s;
    int l22s;
    int l23s;
    int l24s;
    int l25s;
    int l26s;
    int l27s;
    int l28s;
    int l29s;
    int l30s;
    int l31s;
    int l32s;
    int l33s;
    int l34s;
    int l35s;
    int l36s;
    int l37s;
    int l38s;
    int l39s;
    int l40s;
    int l41s;
    int l42s;
    int l43s;
    int l44s;
    int l45s;
    int l46s;
    int l47s;
    int l48s;
    int l49s;
    int l50s;
    /// <summary>
    /// Level label copied from myleveltext once in Start. Every branch in the trigger and the
    /// coroutine compares against this copy, so later edits to the Text have no effect.
    /// </summary>
    string mytextstring;
    /// <summary>
    /// Copy of the "star" key, refreshed each FixedUpdate. It stays 0 until the first FixedUpdate
    /// has run.
    /// </summary>
    int mystarcounter;

    /// <summary>
    /// UI Text whose content must be exactly one of "level1" to "level50" for a finish to save a
    /// score and change the scene.
    /// </summary>
    public Text myleveltext;
    string mystring;
    int totallives;
    /// <summary>
    /// Runs once before the first FixedUpdate and captures everything the trigger needs.
    /// PlayerPrefs returns 0 for keys that were never written, so on a fresh install every best
    /// score starts at 0.
    /// </summary>
    void Start()
    {
        // FindGameObjectWithTag returns the first active object tagged "can", or null if there is
        // none. With null, DelaySomething1 would throw at its first line.
        can = GameObject.FindGameObjectWithTag("can");
        // Reading the label here requires myleveltext to be assigned. The copied string drives
        // every later comparison.
        mytextstring = myleveltext.text;
        // Requires an AudioSource on this GameObject; otherwise the PlayOneShot calls in the
        // trigger have nothing to play through.
        mysoure = GetComponent<AudioSource>();
        // Writes 0 to "ads" every time this component starts. This class never reads the key back.
        PlayerPrefs.SetInt("ads", 0);
        totallives = PlayerPrefs.GetInt("totallives");
        // All fifty reads happen here once. A best score saved later in this scene does not update
        // these fields.
        l1s = PlayerPrefs.GetInt("level1score");
        l2s = PlayerPrefs.GetInt("level2score");
        l3s = PlayerPrefs.GetInt("level3score");
        l4s = PlayerPrefs.GetInt("level4score");
        l5s = PlayerPrefs.GetInt("level5score");             
        l6s = PlayerPrefs.GetInt("level6score");
        l7s = PlayerPrefs.GetInt("level7score");
        l8s = PlayerPrefs.GetInt("level8score");
        l9s = PlayerPrefs.GetInt("level9score");
        l10s = PlayerPrefs.GetInt("level10score");         
        l11s = PlayerPrefs.GetInt("level11score");
        l12s = PlayerPrefs.GetInt("level12score");
        l13s = PlayerPrefs.GetInt("level13score");
        l14s = PlayerPrefs.GetInt("level14score");
        l15s = PlayerPrefs.GetInt("level15score");         
        l16s = PlayerPrefs.GetInt("level16score");
        l17s = PlayerPrefs.GetInt("level17score");
        l18s = PlayerPrefs.GetInt("level18score");
        l19s = PlayerPrefs.GetInt("level19score");
        l20s = PlayerPrefs.GetInt("level20score");          
        l21s = PlayerPrefs.GetInt("level21score");
        l22s = PlayerPrefs.GetInt("level22score");
        l23s = PlayerPrefs.GetInt("level23score");
        l24s = PlayerPrefs.GetInt("level24score");
        l25s = PlayerPrefs.GetInt("level25score");          
        l26s = PlayerPrefs.GetInt("level26score");
        l27s = PlayerPrefs.GetInt("level27score");
        l28s = PlayerPrefs.GetInt("level28score");
        l29s = PlayerPrefs.GetInt("level29score");
        l30s = PlayerPrefs.GetInt("level30score");          
        l31s = PlayerPrefs.GetInt("level31score");
        l32s = PlayerPrefs.GetInt("level32score");
        l33s = PlayerPrefs.GetInt("level33score");
        l34s = PlayerPrefs.GetInt("level34score");
        l35s = PlayerPrefs.GetInt("level35score");            
        l36s = PlayerPrefs.GetInt("level36score");
        l37s = PlayerPrefs.GetInt("level37score");
        l38s = PlayerPrefs.GetInt("level38score");
        l39s = PlayerPrefs.GetInt("level39score");
        l40s = PlayerPrefs.GetInt("level40score");            
        l41s = PlayerPrefs.GetInt("level41score");
        l42s = PlayerPrefs.GetInt("level42score");
        l43s = PlayerPrefs.GetInt("level43score");
        l44s = PlayerPrefs.GetInt("level44score");
        l45s = PlayerPrefs.GetInt("level45score");           
        l46s = PlayerPrefs.GetInt("level46score");
        l47s = PlayerPrefs.GetInt("level47score");
        l48s = PlayerPrefs.GetInt("level48score");
        l49s = PlayerPrefs.GetInt("level49score");
        l50s = PlayerPrefs.GetInt("level50score");
    }
        /// <summary>
        /// Polls the shared "star" key every fixed step rather than once, so stars collected during
        /// play reach mystarcounter. Unity runs FixedUpdate before the physics callbacks of the
        /// same step, so the trigger sees that step's value.
        /// </summary>
        void FixedUpdate()
        {
        mystarcounter = PlayerPrefs.GetInt("star");

        }

    /// <summary>
    /// Fires once per entry of a 2D collider. Only the first entry of the player finishes the
    /// level; leaving and re-entering before the scene changes does nothing.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col1)
    {
        // The tag comparison is exact and case-sensitive. The finished flag lets the body run at
        // most once per component, even if several "p" colliders enter.
        if (col1.gameObject.tag == "p" && !finished)
        {
            // Set before the label checks. If the label matches none of the fifty literals, the
            // flag is still set, but nothing is saved, reset or loaded.
            finished = true;
            // Exact string equality against the label captured at Start. The chain uses plain ifs
            // rather than else-if, so every test runs, but a label can equal only one literal, so
            // at most one block executes.
            if (mytextstring == "level1")
            {
                // Strict less-than. With stored best 2 and counter 3, the key becomes 3; with a
                // tie of 3 and 3, nothing is written. On a first play the stored value is 0, so
                // any positive count is saved.
                if (l1s < mystarcounter)
                {
                    // Only the PlayerPrefs key changes here; l1s keeps its Start value. A second
                    // comparison never happens because finished blocks re-entry.
                    PlayerPrefs.SetInt("level1score", mystarcounter);
                }
                // counterc1, counterc2 and checkpointvalue are zeroed whether or not a new best
                // was saved.
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                // Clearing "star" here also drives mystarcounter to 0 on the next FixedUpdate.
                PlayerPrefs.SetInt("star", 0);
                // PlayOneShot plays myclip over whatever the source is already playing, without
                // stopping it.
                mysoure.PlayOneShot(myclip);
                // Called in the same frame as the trigger, 2.5 seconds before DelaySomething1 asks
                // for the next scene.
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                // The coroutine runs on this MonoBehaviour, so it keeps going only while this
                // component's GameObject stays active.
                StartCoroutine(DelaySomething1());
            }

            // Label "level2". With stored best 5 and counter 4, the 5 is kept, but the four shared
            // keys are still zeroed. The coroutine then loads "level3".
            if (mytextstring == "level2")
            {
                if (l2s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level2score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level3". A tie, stored 3 and counter 3, writes nothing because the test is
            // strictly less-than. Next scene is "level4".
            if (mytextstring == "level3")
            {
                if (l3s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level3score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level4". With stored 0 from a first play and counter 1, the value 1 is saved.
            // The coroutine moves on to "level5".
            if (mytextstring == "level4")
            {
                if (l4s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level4score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level5". A counter of 0 never beats a stored 0, so finishing with no stars
            // leaves "level5score" untouched. Next scene is "level6".
            if (mytextstring == "level5")
            {
                if (l5s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level5score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level6". With stored 2 and counter 3, "level6score" becomes 3. After 2.5
            // seconds "level7" loads.
            if (mytextstring == "level6")
            {
                if (l6s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level6score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level7". The comparison uses l7s as captured in Start, not a fresh read, so a
            // value written to "level7score" elsewhere during the scene is not seen. Next scene is
            // "level8".
            if (mytextstring == "level7")
            {
                if (l7s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level7score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level8". With stored 4 and counter 6, the value 6 is saved. Scene "level9"
            // follows.
            if (mytextstring == "level8")
            {
                if (l8s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level8score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level9". Counter 1 against stored 1 is a tie and is not written. "level10"
            // loads next.
            if (mytextstring == "level9")
            {
                if (l9s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level9score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level10". The match needs the whole literal, so "level10" never enters the
            // "level1" block and the reverse never happens either. Next scene is "level11".
            if (mytextstring == "level10")
            {
                if (l10s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level10score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level11". With stored 0 and counter 2, the value 2 is saved. The coroutine
            // loads "level12".
            if (mytextstring == "level11")
            {
                if (l11s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level11score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level12". Scores are handled as in every other block. DelaySomething1 sends
            // this label to "menusence" instead of a "level13" scene.
            if (mytextstring == "level12")
            {
                if (l12s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level12score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level13". With stored 3 and counter 1, the 3 is kept. Next scene is
            // "level14".
            if (mytextstring == "level13")
            {
                if (l13s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level13score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level14". The sound, the interstitial call and the coroutine start all happen
            // in this one trigger call, in that order. Next scene is "level15".
            if (mytextstring == "level14")
            {
                if (l14s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level14score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level15". With stored 1 and counter 2, the value 2 is saved. "level16"
            // follows.
            if (mytextstring == "level15")
            {
                if (l15s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level15score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level16". This block can only raise the stored best, never lower it. Next
            // scene is "level17".
            if (mytextstring == "level16")
            {
                if (l16s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level16score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level17". With stored 0 and counter 0, nothing is written. "level18" follows.
            if (mytextstring == "level17")
            {
                if (l17s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level17score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level18". With stored 2 and counter 5, the value 5 is saved. Next scene is
            // "level19".
            if (mytextstring == "level18")
            {
                if (l18s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level18score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level19". "checkpointvalue" is zeroed whatever the score outcome. Next scene
            // is "level20".
            if (mytextstring == "level19")
            {
                if (l19s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level19score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level20". Stored 4 and counter 4 is a tie, so nothing is written. "level21"
            // follows.
            if (mytextstring == "level20")
            {
                if (l20s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level20score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level21". With stored 1 and counter 3, the value 3 is saved. Next scene is
            // "level22".
            if (mytextstring == "level21")
            {
                if (l21s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level21score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level22". mystarcounter still holds the count from before the "star" key is
            // zeroed, because the field only refreshes in FixedUpdate. Next scene is "level23".
            if (mytextstring == "level22")
            {
                if (l22s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level22score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level23". With stored 6 and counter 2, the 6 is kept. Next scene is
            // "level24".
            if (mytextstring == "level23")
            {
                if (l23s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level23score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level24". After scoring, DelaySomething1 loads "menusence"; this is the
            // second label that leads there.
            if (mytextstring == "level24")
            {
                if (l24s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level24score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level25". With stored 0 and counter 3, the value 3 is saved. Next scene is
            // "level26".
            if (mytextstring == "level25")
            {
                if (l25s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level25score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }
            // Label "level26". Stored 3 and counter 3 is a tie, so nothing is written. "level27"
            // follows.
            if (mytextstring == "level26")
            {
                if (l26s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level26score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level27". With stored 1 and counter 4, the value 4 is saved. Next scene is
            // "level28".
            if (mytextstring == "level27")
            {
                if (l27s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level27score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level28". counterc1 and counterc2 are zeroed even when no new best is saved.
            // Next scene is "level29".
            if (mytextstring == "level28")
            {
                if (l28s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level28score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level29". With stored 5 and counter 0, the 5 is kept. "level30" follows.
            if (mytextstring == "level29")
            {
                if (l29s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level29score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level30". With stored 2 and counter 3, the value 3 is saved. Next scene is
            // "level31".
            if (mytextstring == "level30")
            {
                if (l30s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level30score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level31". A counter below the stored best still plays the sound, calls the
            // interstitial and changes the scene. Next scene is "level32".
            if (mytextstring == "level31")
            {
                if (l31s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level31score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level32". With stored 0 and counter 1, the value 1 is saved. "level33"
            // follows.
            if (mytextstring == "level32")
            {
                if (l32s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level32score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level33". Stored 4 and counter 4 is a tie, so nothing is written. Next scene
            // is "level34".
            if (mytextstring == "level33")
            {
                if (l33s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level33score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level34". With stored 1 and counter 2, the value 2 is saved. Next scene is
            // "level35".
            if (mytextstring == "level34")
            {
                if (l34s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level34score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level35". With stored 3 and counter 5, the value 5 is saved. "level36"
            // follows.
            if (mytextstring == "level35")
            {
                if (l35s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level35score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level36". Scores are handled as usual, then the coroutine loads "menusence"
            // rather than a "level37" scene.
            if (mytextstring == "level36")
            {
                if (l36s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level36score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }
            // Label "level37". With stored 2 and counter 1, the 2 is kept. Next scene is
            // "level38".
            if (mytextstring == "level37")
            {
                if (l37s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level37score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level38". With stored 0 and counter 2, the value 2 is saved. "level39"
            // follows.
            if (mytextstring == "level38")
            {
                if (l38s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level38score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level39". Stored 3 and counter 3 is a tie, so nothing is written. Next scene
            // is "level40".
            if (mytextstring == "level39")
            {
                if (l39s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level39score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level40". With stored 1 and counter 5, the value 5 is saved. Next scene is
            // "level41".
            if (mytextstring == "level40")
            {
                if (l40s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level40score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level41". With stored 4 and counter 0, the 4 is kept, and the shared keys are
            // still zeroed. Next scene is "level42".
            if (mytextstring == "level41")
            {
                if (l41s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level41score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level42". With stored 2 and counter 4, the value 4 is saved. "level43"
            // follows.
            if (mytextstring == "level42")
            {
                if (l42s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level42score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level43". Stored 5 and counter 5 is a tie, so nothing is written. Next scene
            // is "level44".
            if (mytextstring == "level43")
            {
                if (l43s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level43score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level44". With stored 0 and counter 3, the value 3 is saved. Next scene is
            // "level45".
            if (mytextstring == "level44")
            {
                if (l44s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level44score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level45". With stored 6 and counter 1, the 6 is kept. "level46" follows.
            if (mytextstring == "level45")
            {
                if (l45s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level45score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level46". Stored 1 and counter 1 is a tie, so nothing is written. Next scene
            // is "level47".
            if (mytextstring == "level46")
            {
                if (l46s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level46score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level47". With stored 2 and counter 6, the value 6 is saved. Next scene is
            // "level48".
            if (mytextstring == "level47")
            {
                if (l47s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level47score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level48". After scoring, the coroutine goes to "menusence" instead of
            // "level49".
            if (mytextstring == "level48")
            {
                if (l48s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level48score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level49". With stored 3 and counter 4, the value 4 is saved. Next scene is
            // "level50".
            if (mytextstring == "level49")
            {
                if (l49s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level49score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

            // Label "level50" is the last label handled. The coroutine returns to "menusence",
            // since no branch goes further.
            if (mytextstring == "level50")
            {
                if (l50s < mystarcounter)
                {
                    PlayerPrefs.SetInt("level50score", mystarcounter);
                }
                PlayerPrefs.SetInt("counterc1", 0);
                PlayerPrefs.SetInt("counterc2", 0);
                PlayerPrefs.SetInt("checkpointvalue", 0);
                PlayerPrefs.SetInt("star", 0);
                mysoure.PlayOneShot(myclip);
                IMO.GalriTraUtils.THIS.CallShowInterstitial();
                StartCoroutine(DelaySomething1());
            }

        }
    }

    /// <summary>
    /// Hides the "can" object, waits 2.5 seconds, then loads the scene that follows the current
    /// label. Levels 12, 24, 36, 48 and 50 go to "menusence"; every other level N goes to "level" +
    /// (N+1), e.g. "level13" → "level14".
    /// </summary>
    public IEnumerator DelaySomething1()
    {
        // Runs immediately when the coroutine starts, in the same frame as the trigger. It
        // requires the "can" reference from Start to be non-null.
        can.SetActive(false);
        // WaitForSeconds uses scaled time. A Time.timeScale of 0.5 stretches this to 5 real
        // seconds, and a timeScale of 0 holds the scene change indefinitely. The clip started by
        // the trigger plays during this gap.
        yield return new WaitForSeconds(2.50f);
        // Plain ifs, not else-if. After one LoadLevel call the remaining tests still run, but the
        // unchanged label matches none of them, so at most one scene is requested.
        if (mytextstring == "level1")
        {
            Application.LoadLevel("level2");
        }
        if (mytextstring == "level2")
        {
            Application.LoadLevel("level3");
        }
        if (mytextstring == "level3")
        {
            Application.LoadLevel("level4");
        }
        if (mytextstring == "level4")
        {
            Application.LoadLevel("level5");
        }
        if (mytextstring == "level5")
        {
            Application.LoadLevel("level6");
        }
        if (mytextstring == "level6")
        {
            Application.LoadLevel("level7");
        }
        if (mytextstring == "level7")
        {
            Application.LoadLevel("level8");
        }
        if (mytextstring == "level8")
        {
            Application.LoadLevel("level9");
        }
        if (mytextstring == "level9")
        {
            Application.LoadLevel("level10");
        }
        if (mytextstring == "level10")
        {
            Application.LoadLevel("level11");
        }
        if (mytextstring == "level11")
        {
            Application.LoadLevel("level12");
        }
        // First of five labels that return to "menusence"; the others are level24, level36,
        // level48 and level50.
        if (mytextstring == "level12")
        {
            Application.LoadLevel("menusence");
        }
        // No branch in this chain loads "level1", "level13", "level25", "level37" or "level49";
        // each of those is only a starting label here.
        if (mytextstring == "level13")
        {
            Application.LoadLevel("level14");
        }
        if (mytextstring == "level14")
        {
            Application.LoadLevel("level15");
        }
        if (mytextstring == "level15")
        {
            Application.LoadLevel("level16");
        }
        if (mytextstring == "level16")
        {
            Application.LoadLevel("level17");
        }
        if (mytextstring == "level17")
        {
            Application.LoadLevel("level18");
        }
        if (mytextstring == "level18")
        {
            Application.LoadLevel("level19");
        }
        if (mytextstring == "level19")
        {
            Application.LoadLevel("level20");
        }
        if (mytextstring == "level20")
        {
            Application.LoadLevel("level21");
        }
        if (mytextstring == "level21")
        {
            Application.LoadLevel("level22");
        }
        if (mytextstring == "level22")
        {
            Application.LoadLevel("level23");
        }
        if (mytextstring == "level23")
        {
            Application.LoadLevel("level24");
        }
        // Second return to "menusence", after the run from level13 to level24.
        if (mytextstring == "level24")
        {
            Application.LoadLevel("menusence");
        }
        // level25 leads to level26, starting a run that ends with the return at level36.
        if (mytextstring == "level25")
        {
            Application.LoadLevel("level26");
        }
        if (mytextstring == "level26")
        {
            Application.LoadLevel("level27");
        }
        if (mytextstring == "level27")
        {
            Application.LoadLevel("level28");
        }
        if (mytextstring == "level28")
        {
            Application.LoadLevel("level29");
        }
        if (mytextstring == "level29")
        {
            Application.LoadLevel("level30");
        }
        if (mytextstring == "level30")
        {
            Application.LoadLevel("level31");
        }
        if (mytextstring == "level31")
        {
            Application.LoadLevel("level32");
        }
        if (mytextstring == "level32")
        {
            Application.LoadLevel("level33");
        }
        if (mytextstring == "level33")
        {
            Application.LoadLevel("level34");
        }
        if (mytextstring == "level34")
        {
            Application.LoadLevel("level35");
        }
        if (mytextstring == "level35")
        {
            Application.LoadLevel("level36");
        }
        // Third return to "menusence", after the run from level25 to level36.
        if (mytextstring == "level36")
        {
            Application.LoadLevel("menusence");
        }
        // level37 leads to level38, starting a run that ends with the return at level48.
        if (mytextstring == "level37")
        {
            Application.LoadLevel("level38");
        }
        if (mytextstring == "level38")
        {
            Application.LoadLevel("level39");
        }
        if (mytextstring == "level39")
        {
            Application.LoadLevel("level40");
        }
        if (mytextstring == "level40")
        {
            Application.LoadLevel("level41");
        }
        if (mytextstring == "level41")
        {
            Application.LoadLevel("level42");
        }
        if (mytextstring == "level42")
        {
            Application.LoadLevel("level43");
        }
        if (mytextstring == "level43")
        {
            Application.LoadLevel("level44");
        }
        if (mytextstring == "level44")
        {
            Application.LoadLevel("level45");
        }
        if (mytextstring == "level45")
        {
            Application.LoadLevel("level46");
        }
        if (mytextstring == "level46")
        {
            Application.LoadLevel("level47");
        }
        if (mytextstring == "level47")
        {
            Application.LoadLevel("level48");
        }
        // Fourth return to "menusence", after the run from level37 to level48.
        if (mytextstring == "level48")
        {
            Application.LoadLevel("menusence");
        }
        // level49 leads to level50, a run of just two labels before the last menu return.
        if (mytextstring == "level49")
        {
            Application.LoadLevel("level50");
        }
        // Final label. A label matching none of these tests falls through them all, and the
        // coroutine ends without loading anything, with "can" left hidden.
        if (mytextstring == "level50")
        {
            Application.LoadLevel("menusence");
        }
    }

}
