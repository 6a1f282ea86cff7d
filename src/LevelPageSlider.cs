/*
 * Eases five panels sideways and one main panel vertically toward anchor objects on every frame.
 * The integer Slider chooses which of Target1 to Target5 sits at TargetResetPos. Lower-numbered
 * panels are pulled to MovedLeftpos and higher-numbered ones to MovedRightpos. PageSlider chooses
 * whether MainTarget rises to TargetUpPos or returns to TargetResetPos. The public methods only
 * change these two integers. Update reads them every frame and does all the movement, so each
 * change plays out gradually.
 */
using System.Collections;
using UnityEngine;

public class LevelPageSlider : MonoBehaviour
{
    private void Start()
    {
        // Overrides any inspector values, so each start shows Target1 centred and MainTarget
        // heading up.
        this.Slider = 0;
        this.PageSlider = 1;
    }

    private void Update()
    {
        // Each Lerp moves a panel by a LerpSpeed fraction of its remaining gap per frame, so
        // motion eases out. With LerpSpeed 0.1 and a 100-unit gap, the gap is 90 after one frame
        // and 81 after two. Only x follows the anchor; y is kept and z is forced to 0.
        if (this.Slider == 0)
        {
            this.Target1.transform.position = Vector3.Lerp(this.Target1.transform.position, new Vector3(this.TargetResetPos.transform.position.x, this.Target1.transform.position.y, 0f), this.LerpSpeed);
            this.Target2.transform.position = Vector3.Lerp(this.Target2.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target2.transform.position.y, 0f), this.LerpSpeed);
            this.Target3.transform.position = Vector3.Lerp(this.Target3.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target3.transform.position.y, 0f), this.LerpSpeed);
            this.Target4.transform.position = Vector3.Lerp(this.Target4.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target4.transform.position.y, 0f), this.LerpSpeed);
            this.Target5.transform.position = Vector3.Lerp(this.Target5.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target5.transform.position.y, 0f), this.LerpSpeed);
            // Left_button is hidden only here, on the first panel, and shown again at Slider 1.
            this.Left_button.SetActive(false);
        }
        // This chain begins with a plain if, separate from the Slider == 0 test above. For values
        // outside 0 to 4 no branch runs, and the panels stay where they last stopped.
        if (this.Slider == 1)
        {
            this.Target1.transform.position = Vector3.Lerp(this.Target1.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target1.transform.position.y, 0f), this.LerpSpeed);
            this.Target2.transform.position = Vector3.Lerp(this.Target2.transform.position, new Vector3(this.TargetResetPos.transform.position.x, this.Target2.transform.position.y, 0f), this.LerpSpeed);
            this.Target3.transform.position = Vector3.Lerp(this.Target3.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target3.transform.position.y, 0f), this.LerpSpeed);
            this.Target4.transform.position = Vector3.Lerp(this.Target4.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target4.transform.position.y, 0f), this.LerpSpeed);
            this.Target5.transform.position = Vector3.Lerp(this.Target5.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target5.transform.position.y, 0f), this.LerpSpeed);
            this.Left_button.SetActive(true);
        }
        else if (this.Slider == 2)
        {
            this.Target1.transform.position = Vector3.Lerp(this.Target1.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target1.transform.position.y, 0f), this.LerpSpeed);
            this.Target2.transform.position = Vector3.Lerp(this.Target2.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target2.transform.position.y, 0f), this.LerpSpeed);
            this.Target3.transform.position = Vector3.Lerp(this.Target3.transform.position, new Vector3(this.TargetResetPos.transform.position.x, this.Target3.transform.position.y, 0f), this.LerpSpeed);
            this.Target4.transform.position = Vector3.Lerp(this.Target4.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target4.transform.position.y, 0f), this.LerpSpeed);
            this.Target5.transform.position = Vector3.Lerp(this.Target5.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target5.transform.position.y, 0f), this.LerpSpeed);
        }
        else if (this.Slider == 3)
        {
            this.Target1.transform.position = Vector3.Lerp(this.Target1.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target1.transform.position.y, 0f), this.LerpSpeed);
            this.Target2.transform.position = Vector3.Lerp(this.Target2.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target2.transform.position.y, 0f), this.LerpSpeed);
            this.Target3.transform.position = Vector3.Lerp(this.Target3.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target3.transform.position.y, 0f), this.LerpSpeed);
            this.Target4.transform.position = Vector3.Lerp(this.Target4.transform.position, new Vector3(this.TargetResetPos.transform.position.x, this.Target4.transform.position.y, 0f), this.LerpSpeed);
            this.Target5.transform.position = Vector3.Lerp(this.Target5.transform.position, new Vector3(this.MovedRightpos.transform.position.x, this.Target5.transform.position.y, 0f), this.LerpSpeed);
            // Right_button is shown at Slider 3 and hidden at Slider 4, the last panel.
            this.Right_button.SetActive(true);
        }
        else if (this.Slider == 4)
        {
            this.Target1.transform.position = Vector3.Lerp(this.Target1.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target1.transform.position.y, 0f), this.LerpSpeed);
            this.Target2.transform.position = Vector3.Lerp(this.Target2.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target2.transform.position.y, 0f), this.LerpSpeed);
            this.Target3.transform.position = Vector3.Lerp(this.Target3.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target3.transform.position.y, 0f), this.LerpSpeed);
            this.Target4.transform.position = Vector3.Lerp(this.Target4.transform.position, new Vector3(this.MovedLeftpos.transform.position.x, this.Target4.transform.position.y, 0f), this.LerpSpeed);
            this.Target5.transform.position = Vector3.Lerp(this.Target5.transform.position, new Vector3(this.TargetResetPos.transform.position.x, this.Target5.transform.position.y, 0f), this.LerpSpeed);
            this.Right_button.SetActive(false);
        }
        // Unlike the panels, MainTarget lerps its whole position, including y and z, toward the
        // anchor.
        if (this.PageSlider == 1)
        {
            this.MainTarget.transform.position = Vector3.Lerp(this.MainTarget.transform.position, this.TargetUpPos.transform.position, this.LerpSpeed);
        }
        if (this.PageSlider == 2)
        {
            this.MainTarget.transform.position = Vector3.Lerp(this.MainTarget.transform.position, this.TargetResetPos.transform.position, this.LerpSpeed);
        }
    }

    public void SlideLeft()
    {
        // Decrements without a bound; Update reacts only to values 0 to 4.
        this.Slider--;
    }

    public void SlideRight()
    {
        this.Slider++;
    }

    public void SlideUp()
    {
        // A SlideDown still waiting is cancelled, so it cannot lower the panel after this.
        base.StopAllCoroutines();
        this.PageSlider = 1;
    }

    public void SlideDown()
    {
        // Each call starts its own delayed coroutine, and repeated calls each end by setting
        // PageSlider to 2.
        base.StartCoroutine(this.Wait_Trigger());
    }

    public IEnumerator Wait_Trigger()
    {
        // WaitForSeconds counts scaled time, so this delay stretches or freezes with
        // Time.timeScale.
        yield return new WaitForSeconds(1f);
        this.PageSlider = 2;
    }

    /// <summary>
    /// Index of the centred panel: 0 for Target1 through 4 for Target5.
    /// </summary>
    public int Slider;

    /// <summary>
    /// 1 raises MainTarget to TargetUpPos and 2 returns it to TargetResetPos; other values leave it
    /// still.
    /// </summary>
    public int PageSlider;

    /// <summary>
    /// Fraction of the remaining distance covered per frame. Vector3.Lerp clamps it to 0 through 1,
    /// so 1 snaps at once and 0 never moves.
    /// </summary>
    public float LerpSpeed;

    /// <summary>
    /// Only the x coordinate of this anchor and MovedRightpos is used.
    /// </summary>
    public GameObject MovedLeftpos;

    public GameObject MovedRightpos;

    /// <summary>
    /// Used twice: its x is the centred panel's slot, and its full position is MainTarget's lowered
    /// spot.
    /// </summary>
    public GameObject TargetResetPos;

    public GameObject TargetUpPos;

    public GameObject Left_button;

    public GameObject Right_button;

    public GameObject MainTarget;

    public GameObject Target1;

    public GameObject Target2;

    public GameObject Target3;

    public GameObject Target4;

    public GameObject Target5;

    public GameObject Trigger_Target;
}
