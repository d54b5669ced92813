/*
 * Runs a step-by-step kite-making screen by switching sprite renderers, animators and tk2dButton
 * components on and off on scene objects that it finds by name. In the first phase, each handler
 * turns off one tk2dButton and turns on the next one in a fixed chain: cloth, pencil, cutter,
 * glue, stick, then Next. The kite that appears is the one chosen by the shared
 * GameManager.Instance.select_Kite value. A second phase offers four door colours, four styles and
 * four expressions. Each of these arrives as four buttons that slide into the same row and drive a
 * set of overlays where only one is shown at a time. Progress through the steps is held in the
 * enabled flags on scene objects. The last two handlers leave the scene, either through the
 * loading scene or straight to the purchasing scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Every lookup goes through GameObject.Find, which only returns active objects, so every named
/// object here must stay active. Things are hidden by turning off renderers and components instead.
/// If any of these objects were deactivated, the next Find for it would return null and the
/// GetComponent call after it would throw.
/// </summary>
public class making_kite : MonoBehaviour
{
    /// <summary>
    /// Starts true and, within this class, is changed only by movebuttonclicked and movebuttonleft.
    /// It is public, so other components can read it.
    /// </summary>
    public bool ismoving = true;

    void Start()
    {
        // Runs once when the component starts, before any step handler can be used, and calls
        // DorbeVan.HideAddBanner.
        DorbeVan.HideAddBanner();
    }

    public void movebuttonclicked()
    {

        // Sets the flag to true even though it already starts true, so a call after movebuttonleft
        // restores it.
        ismoving = true;
    }

    public void movebuttonleft()
    {
        // Clears the flag set by movebuttonclicked; calling it repeatedly has no further effect.
        ismoving = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// First step of the making chain. It is private and has no caller in this class, so it can
    /// only be reached by name through message dispatch; renaming it, or any other private handler
    /// below, breaks that link. It turns off kapra-btn, and then one of nine branches that differ
    /// only in the kite-N sprite they show runs according to select_Kite.
    /// </summary>
    private void kapra_btn()
    {
        // This is done before the branches, so the button is off even when select_Kite matches
        // none of them.
        GameObject.Find("kapra-btn").GetComponent<tk2dButton>().enabled = false;
       
        // For example, select_Kite 3 runs only the third block, which shows kite-3. A value
        // outside 1 to 9 runs no block: Back stays shown and pencil-btn stays off, so the pencil
        // step is never enabled.
        if (GameManager.Instance.select_Kite == 1)
        {
            GameObject.Find("kite-1").GetComponent<SpriteRenderer>().enabled = true;
            // Back is hidden and its button is turned off at this point. Within this class it is
            // never turned back on, so the back route exists only before the first step.
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            // Enabling pencil-btn here is what opens the next step. Each later handler repeats
            // this pattern of switching off one button and switching on the next.
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            // The animator and the renderer of the kapraani prompt are switched off together.
            // Turning off only the Animator would freeze it and leave its current sprite visible.
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            // The pencilani prompt is started and shown in the same branch, so the prompt moves to
            // the pencil step at the moment that step opens.
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if(GameManager.Instance.select_Kite == 2)
        {
            GameObject.Find("kite-2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 3)
        {
            GameObject.Find("kite-3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if(GameManager.Instance.select_Kite == 4)
        {
            GameObject.Find("kite-4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if(GameManager.Instance.select_Kite == 5)
        {
            GameObject.Find("kite-5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 6)
        {
            GameObject.Find("kite-6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 7)
        {
            GameObject.Find("kite-7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 8)
        {
            GameObject.Find("kite-8").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 9)
        {
            GameObject.Find("kite-9").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("kapraani").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilani").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = true;
        }
      
    }






    /// <summary>
    /// Turns off pencil-btn, slides pencil-1 in, shows it and enables its own button. It then swaps
    /// the pencilani prompt for the pencilbtnindi indicator, so the next input is expected on
    /// pencil-1 itself.
    /// </summary>
    private void pencil_btn()
    {
        GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = false;
        // The move runs for 0.5 s at constant speed. Because islocal is true, the target (0.28,
        // 0.46) is a local position relative to pencil-1's parent, so moving the parent changes
        // where the pencil lands.
        iTween.MoveTo(GameObject.Find("pencil-1"), iTween.Hash("position", new Vector3(0.280000f, 0.460000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        // The renderer is enabled in the same frame the tween starts, so the pencil first appears
        // at its starting position and then slides to the target.
        GameObject.Find("pencil-1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("pencil-1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pencilbtnindi").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("pencilani").GetComponent<Animator>().enabled = false;
        GameObject.Find("pencilani").GetComponent<SpriteRenderer>().enabled = false;
        // The indicator's renderer is enabled a few lines earlier; here its Animator is started,
        // so it is visible and animating by the end of the call.
        GameObject.Find("pencilbtnindi").GetComponent<Animator>().enabled = true;

    }
    /// <summary>
    /// Plays pencil-1's animation and turns off its button. It hides and stops pencilbtnindi, then
    /// opens the cutter step by enabling cuttr-btn and showing the cuttrani prompt with its
    /// animation.
    /// </summary>
    private void bigpencil_btn()
    {

        GameObject.Find("pencil-1").GetComponent<Animator>().enabled = true;
        GameObject.Find("pencil-1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("pencilbtnindi").GetComponent<Animator>().enabled = false;
        GameObject.Find("pencilbtnindi").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttr-btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cuttrani").GetComponent<Animator>().enabled = true;
        GameObject.Find("cuttrani").GetComponent<SpriteRenderer>().enabled = true;

    }
    /// <summary>
    /// Follows the same pattern as pencil_btn, but for the cutter. It slides cuttr to local (0.377,
    /// 0.861) over 0.5 s and hides pencil-1. It enables cuttr's own button and moves the prompt
    /// from cuttrani to the cuttrbtnindi indicator.
    /// </summary>
    private void cuttr_btn()
    {
        
        GameObject.Find("cuttr-btn").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("cuttr"), iTween.Hash("position", new Vector3(0.377000f, 0.861000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("cuttr").GetComponent<SpriteRenderer>().enabled = true;
        // Hiding pencil-1 here means only the cutter stands over the kite while it is active; the
        // pencil's animation is left enabled but is no longer drawn.
        GameObject.Find("pencil-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttr").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cuttrani").GetComponent<Animator>().enabled = false;
        GameObject.Find("cuttrani").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttrbtnindi").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttrbtnindi").GetComponent<Animator>().enabled = true;

    }

    /// <summary>
    /// Turns off cuttr's button and starts its animation. It opens the glue step by showing and
    /// animating glueani and enabling gluebtn, and hides the cutter indicator.
    /// </summary>
    private void bigcuttr_btn()
    {
        GameObject.Find("cuttr").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cuttr").GetComponent<Animator>().enabled = true;
        GameObject.Find("glueani").GetComponent<Animator>().enabled = true;
        GameObject.Find("glueani").GetComponent<SpriteRenderer>().enabled = true;
        // gluebtn is the only button this handler turns on, so glue_btn is the next step in the
        // chain.
        GameObject.Find("gluebtn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cuttrbtnindi").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttrbtnindi").GetComponent<Animator>().enabled = false;
    }

    /// <summary>
    /// Same pattern again: it slides glue to local (0.35, 0.74), hides cuttr, enables glue's own
    /// button and shows the animated gluebtnindi indicator in place of the glueani prompt.
    /// </summary>
    private void glue_btn()
    {
        GameObject.Find("gluebtn").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("glue"), iTween.Hash("position", new Vector3(0.350000f, 0.740000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("glue").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("glue").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("pencil-1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("glueani").GetComponent<Animator>().enabled = false;
        GameObject.Find("glueani").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("gluebtnindi").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("gluebtnindi").GetComponent<Animator>().enabled = true;

    }
    /// <summary>
    /// Starts glue's animation and turns off its button and indicator. It then opens the stick step
    /// by enabling stick-btn and showing the animated stickani prompt.
    /// </summary>
    private void bigglue_btn()
    {

        GameObject.Find("glue").GetComponent<Animator>().enabled = true;
        GameObject.Find("glue").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stick-btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("glueani").GetComponent<Animator>().enabled = false;
        GameObject.Find("glueani").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stickani").GetComponent<Animator>().enabled = true;
        GameObject.Find("stickani").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("gluebtnindi").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("gluebtnindi").GetComponent<Animator>().enabled = false;

    }

    /// <summary>
    /// Last tool step. It shows and animates wood, hides glue, turns off gluebtn and stick-btn,
    /// hides the stickani prompt, and brings in Next as the button that leads out of the tool
    /// phase.
    /// </summary>
    private void wood_btn()
    {
        GameObject.Find("wood").GetComponent<Animator>().enabled = true;
        GameObject.Find("wood").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("gluebtn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stick-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("glue").GetComponent<SpriteRenderer>().enabled = false;
        // Unlike the other moves this one uses easeInElastic, so Next wobbles near its start
        // during the 0.5 s move before settling at local (2.82, -2.49).
        iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("position", new Vector3(2.820000f, -2.490000f, 0), "time", .5f, "easetype", iTween.EaseType.easeInElastic, "islocal", true));
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Next").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("stickani").GetComponent<Animator>().enabled = false;
        GameObject.Find("stickani").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Switches from the tool phase to the decoration phase. It hides wood and every kite-N sprite,
    /// then shows the object whose name is "k" followed by select_Kite, so select_Kite 5 shows k5.
    /// It also hides the whole tool toolbar and turns off its buttons, and shows the three
    /// decoration buttons with only dooor-btn enabled.
    /// </summary>
    private void makingkitenxt_btn()
    {
      
        GameObject.Find("wood-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("wood").GetComponent<Animator>().enabled = false;
        GameObject.Find("wood").GetComponent<SpriteRenderer>().enabled = false;
        // All nine kite sprites are hidden, so this step does not need to know which one kapra_btn
        // showed.
        GameObject.Find("kite-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("kite-9").GetComponent<SpriteRenderer>().enabled = false;
        // As in kapra_btn, a select_Kite value outside 1 to 9 matches no branch, and no k object
        // is shown.
        if (GameManager.Instance.select_Kite == 1)
        {
            GameObject.Find("k1").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 2)
        {
            GameObject.Find("k2").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 3)
        {
            GameObject.Find("k3").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 4)
        {
            GameObject.Find("k4").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 5)
        {
            GameObject.Find("k5").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 6)
        {
            GameObject.Find("k6").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 7)
        {
            GameObject.Find("k7").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 8)
        {
            GameObject.Find("k8").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_Kite == 9)
        {
            GameObject.Find("k9").GetComponent<SpriteRenderer>().enabled = true;
        }
     
        // stick-btn is turned off twice in this method; the later call in the toolbar block leaves
        // the same result.
        GameObject.Find("stick-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Next").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Back").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Back").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("kapra-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("kapra-btn").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("pencil-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("pencil-btn").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttr-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cuttr-btn").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("gluebtn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("gluebtn").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stick-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stick-btn").GetComponent<SpriteRenderer>().enabled = false;
        // style-btn and expresion-btn are only made visible here. Their buttons are switched on
        // later, by door_btn and by style_btn, which keeps the decoration steps in the order door,
        // then style, then expression.
        GameObject.Find("dooor-btn").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("style-btn").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("expresion-btn").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("dooor-btn").GetComponent<tk2dButton>().enabled = true;





    }

    /// <summary>
    /// Slides the four buttons door-1 to door-4 into a row at local x 2.66, 1.45, 0.25 and -0.90,
    /// with y between -2.58 and -2.54, about 1.2 units apart, over 0.5 s. It then enables them
    /// together with style-btn. style_btn and expr_btn move their own buttons to these same four
    /// positions.
    /// </summary>
    private void door_btn()
    {
        GameObject.Find("kapraani").GetComponent<SpriteRenderer>().enabled = false;
        // dooor-btn is turned off as soon as the door buttons start moving in, so this handler
        // sets up the row once.
        GameObject.Find("dooor-btn").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("door-1"), iTween.Hash("position", new Vector3(2.660000f, -2.570000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("door-1").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("door-2"), iTween.Hash("position", new Vector3(1.450000f, -2.560000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("door-2").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("door-3"), iTween.Hash("position", new Vector3(0.250000f, -2.540000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("door-3").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("door-4"), iTween.Hash("position", new Vector3(-0.900000f, -2.580000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("door-4").GetComponent<SpriteRenderer>().enabled = true;

        // style-btn is enabled in the same step as the door buttons, so the code does not require
        // a door to be picked before the style phase can start.
        GameObject.Find("style-btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("door-1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("door-2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("door-3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("door-4").GetComponent<tk2dButton>().enabled = true;

    }

    /// <summary>
    /// Shows purpledoor and hides the other three door overlays. It also tints the renderer of the
    /// object named "k" plus select_Kite; for select_Kite 2 that is k2. The other three door
    /// handlers change only enabled flags, so this tint stays after a different door is picked.
    /// </summary>
    private void doorpurple_btn()
    {
        // The colour is (249, 4, 4) divided by 255, which is about (0.976, 0.016, 0.016). If no
        // object has the built name, Find returns null and GetComponent throws before any overlay
        // changes.
        GameObject.Find("k" + GameManager.Instance.select_Kite).GetComponent<SpriteRenderer>().color = new Color(249 / 255f, 4 / 255f, 4 / 255f);
        GameObject.Find("purpledoor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("greendoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("pinkdoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("reddoor").GetComponent<SpriteRenderer>().enabled = false;

    }

    /// <summary>
    /// Each door handler enables its own overlay and disables the other three, so after any of them
    /// runs exactly one of the four door overlays is enabled, whatever was shown before.
    /// </summary>
    private void greendoor_btn()
    {
        GameObject.Find("greendoor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("pinkdoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("reddoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("purpledoor").GetComponent<SpriteRenderer>().enabled = false;
    }

    private void pinkdoor_btn()
    {
        GameObject.Find("pinkdoor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("reddoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("purpledoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("greendoor").GetComponent<SpriteRenderer>().enabled = false;
    }

    private void reddoor_btn()
    {
        GameObject.Find("reddoor").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("purpledoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("greendoor").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("pinkdoor").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Closes the door phase by turning off and hiding door-1 to door-4. It then slides stylebtn1
    /// to stylebtn4 into the same four slots and enables them together with expresion-btn.
    /// </summary>
    private void style_btn()
    {
        GameObject.Find("style-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("door-4").GetComponent<tk2dButton>().enabled = false;
        // The door buttons are hidden before the style buttons move in, because both sets use
        // identical target positions and would otherwise be drawn on top of each other.
        GameObject.Find("door-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("door-4").GetComponent<SpriteRenderer>().enabled = false;

        // The targets match door_btn's row exactly, with stylebtn1 at door-1's slot and so on, so
        // a change to one row's layout needs the same change in door_btn and expr_btn.
        iTween.MoveTo(GameObject.Find("stylebtn1"), iTween.Hash("position", new Vector3(2.660000f, -2.570000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("stylebtn1").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("stylebtn2"), iTween.Hash("position", new Vector3(1.450000f, -2.560000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("stylebtn2").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("stylebtn3"), iTween.Hash("position", new Vector3(0.250000f, -2.540000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("stylebtn3").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("stylebtn4"), iTween.Hash("position", new Vector3(-0.900000f, -2.580000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("stylebtn4").GetComponent<SpriteRenderer>().enabled = true;

        // expresion-btn is enabled here, alongside the style buttons, so choosing a style is
        // optional before moving to expressions.
        GameObject.Find("expresion-btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stylebtn1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stylebtn2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stylebtn3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stylebtn4").GetComponent<tk2dButton>().enabled = true;

    }

   
    /// <summary>
    /// Uses the same one-of-four pattern as the door handlers: it shows pentagoonstyle and hides
    /// batmanstyle, chinkaarstyle and trianglestyle. The style picks change only renderers, so they
    /// can be repeated in any order.
    /// </summary>
    private void style1_btn()
    {

        GameObject.Find("pentagoonstyle").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("batmanstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("chinkaarstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("trianglestyle").GetComponent<SpriteRenderer>().enabled = false;


    }
    /// <summary>
    /// Same pattern; batmanstyle is the one left enabled.
    /// </summary>
    private void style2_btn()
    {
        GameObject.Find("pentagoonstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("batmanstyle").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("chinkaarstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("trianglestyle").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Same pattern; chinkaarstyle is the one left enabled.
    /// </summary>
    private void style3_btn()
    {
        GameObject.Find("pentagoonstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("batmanstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("chinkaarstyle").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("trianglestyle").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Same pattern; trianglestyle is the one left enabled.
    /// </summary>
    private void style4_btn()
    {
        GameObject.Find("pentagoonstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("batmanstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("chinkaarstyle").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("trianglestyle").GetComponent<SpriteRenderer>().enabled = true;
    }




    /// <summary>
    /// Closes the style phase the same way style_btn closed the door phase, and also hides color-1
    /// to color-4. It then slides expresion-1 to expresion-4 into the shared slots and enables
    /// them, and shows and enables Next (1).
    /// </summary>
    private void expr_btn()
    {
        GameObject.Find("stylebtn1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("expresion-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stylebtn4").GetComponent<tk2dButton>().enabled = false;
        // As with the doors, the style buttons must be hidden here because the expression buttons
        // arrive at the same four positions.
        GameObject.Find("stylebtn1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stylebtn2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stylebtn3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stylebtn4").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("color-1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("color-2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("color-3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("color-4").GetComponent<SpriteRenderer>().enabled = false;

        // The same four targets as the door and style rows: local x 2.66, 1.45, 0.25 and -0.90,
        // moved linearly over 0.5 s.
        iTween.MoveTo(GameObject.Find("expresion-1"), iTween.Hash("position", new Vector3(2.660000f, -2.570000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("expresion-1").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("expresion-2"), iTween.Hash("position", new Vector3(1.450000f, -2.560000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("expresion-2").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("expresion-3"), iTween.Hash("position", new Vector3(0.250000f, -2.540000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("expresion-3").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("expresion-4"), iTween.Hash("position", new Vector3(-0.900000f, -2.580000f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("expresion-4").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("Next (1)").GetComponent<SpriteRenderer>().enabled = true;

        // Next (1) becomes usable at the same time as the expression buttons, so the code does not
        // require an expression to be picked first.
        GameObject.Find("Next (1)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("expresion-1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("expresion-2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("expresion-3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("expresion-4").GetComponent<tk2dButton>().enabled = true;

    }

    /// <summary>
    /// Same one-of-four pattern for the expression overlays: laughexpr is on and ahhexpr, hahaexpr
    /// and angryexpr are off.
    /// </summary>
    private void laughexpr_btn()
    {
        GameObject.Find("laughexpr").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("ahhexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hahaexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("angryexpr").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Same pattern; ahhexpr is the one left enabled.
    /// </summary>
    private void ahhexpr_btn()
    {
        GameObject.Find("laughexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ahhexpr").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hahaexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("angryexpr").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Same pattern; hahaexpr is the one left enabled.
    /// </summary>
    private void hahaexpr_btn()
    {
        GameObject.Find("laughexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ahhexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hahaexpr").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("angryexpr").GetComponent<SpriteRenderer>().enabled = false;
    }

    /// <summary>
    /// Same pattern; angryexpr is the one left enabled.
    /// </summary>
    private void angryexpr_btn()
    {
        GameObject.Find("laughexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("ahhexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hahaexpr").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("angryexpr").GetComponent<SpriteRenderer>().enabled = true;
    }



    /// <summary>
    /// Leaves the scene through the loading scene. Nothing chosen here (kite tint, door, style or
    /// expression) is stored by this class, so those choices live only in this scene's objects.
    /// </summary>
    private void makingkiteenextt_btn()
    {
        // The static LoadingScene.SceneNumber is set before LoadScene is called, so the value is
        // already in place when the loading scene starts.
        LoadingScene.SceneNumber = 7;
        SceneManager.LoadScene("LoadingScene");
    }


    /// <summary>
    /// Returns straight to purchasing_scene. It skips the loading scene and does not set
    /// LoadingScene.SceneNumber, so whatever value was stored before is left unchanged.
    /// </summary>
    private void makingkitebck_btn()
    {
        SceneManager.LoadScene("purchasing_scene");
    }



}
