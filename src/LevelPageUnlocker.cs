/*
 * Enables the level-select buttons a player has earned, using one saved integer that is read once
 * when the component starts. Start copies the value stored under the PlayerPrefs key "UnlockLvl"
 * into Unlocker. It then works through a ladder of threshold checks, from greater than 1 up to
 * greater than 49. Each passing check sets interactable to true on every button from Button_2 up
 * to one past its threshold. Because each passing check also covers all the buttons of the checks
 * below it, the final state depends only on the saved value: buttons 2 through that value end up
 * interactable, capped at Button_50. Nothing here turns a button off, so buttons outside that
 * range keep whatever interactable state the scene gave them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component whose 49 Button fields must all be wired in the Inspector before Start runs,
/// because the class never looks any of them up itself. There is no Button_1 field, so numbering
/// begins at 2, and a saved value of 2 is the lowest one that changes anything.
/// </summary>
public class LevelPageUnlocker : MonoBehaviour {

	/// <summary>
	/// Holds the saved progress value once Start has run. It is public, so the Inspector shows it,
	/// but any value typed there is overwritten by the PlayerPrefs read at the top of Start.
	/// Another script that reads it before this component's Start sees the serialized value
	/// instead.
	/// </summary>
	public int Unlocker;
	/// <summary>
	/// The ladder below relies on these numbered names: Button_n is enabled by every check whose
	/// threshold is n-1 or higher. If a field is left unassigned, the first passing check that
	/// touches it throws, which ends Start and leaves the rest of that block and every later block
	/// unapplied.
	/// </summary>
	public Button Button_2, Button_3, Button_4, Button_5, Button_6, Button_7, Button_8, Button_9, Button_10;
	/// <summary>
	/// The remaining declarations continue the same pattern in rows of ten, and each row is enabled
	/// in order as the saved value climbs through that row's numbers.
	/// </summary>
	public Button Button_11, Button_12, Button_13, Button_14, Button_15, Button_16, Button_17, Button_18, Button_19, Button_20;
	public Button Button_21, Button_22, Button_23, Button_24, Button_25, Button_26, Button_27, Button_28, Button_29, Button_30;
	public Button Button_31, Button_32, Button_33, Button_34, Button_35, Button_36, Button_37, Button_38, Button_39, Button_40;
	/// <summary>
	/// Button_50 is the highest field, so no saved value can make more than 49 buttons usable,
	/// however large it is.
	/// </summary>
	public Button Button_41, Button_42, Button_43, Button_44, Button_45, Button_46, Button_47, Button_48, Button_49, Button_50;

	/// <summary>
	/// Unity calls Start once per component lifetime, before the first frame in which the component
	/// is active. A value saved while this page stays open is therefore not shown until the
	/// component starts again, for example on a new instance. The checks are separate if
	/// statements, not else-if, so every threshold below the saved value fires, and each one
	/// re-enables buttons that are already set.
	/// </summary>
	void Start () {

		// PlayerPrefs.GetInt returns 0 when the key has never been written, so a fresh install
		// fails every check below and leaves all buttons as the scene set them. Zero, one and
		// negative values all behave that way, while values above 50 pass every check and act like
		// 50.
		Unlocker = PlayerPrefs.GetInt ("UnlockLvl");

		// This is the lowest threshold: a saved value of 2 or more makes Button_2 usable, and with
		// a value of exactly 2 this is the only block that runs.
		if (Unlocker > 1) {
			// Button_2 is written by every passing check, so a saved value of 50 or more sets it
			// 49 times, with the same result as setting it once.
			Button_2.interactable = true;
		}

		// Passes for values of 3 and above. It repeats Button_2, which the check before it already
		// set, and adds Button_3; setting interactable to true again has no further effect.
		if (Unlocker > 2) {
			Button_2.interactable = true;
			Button_3.interactable = true;
		}

		// Trace for a saved 4: the checks above 1, 2 and 3 pass, this one is the last to pass, and
		// Button_2 to Button_4 end interactable because the check above 4 fails.
		if (Unlocker > 3) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
		}

		// Reached with a saved 5 or higher; Button_5 is the one new button here, bringing the
		// enabled count to four.
		if (Unlocker > 4) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
		}

		// In the block for threshold k, exactly k buttons are listed, running from Button_2 to
		// Button_(k+1). Here k is 5, so five assignments end at Button_6.
		if (Unlocker > 5) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
		}

		// A saved 7 is the smallest value that gets here; Button_7 is the new entry, with six
		// buttons set in total.
		if (Unlocker > 6) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
		}

		// Button_8 first becomes usable here and needs a saved value of at least 8; the seven
		// assignments above it repeat the threshold-7 block.
		if (Unlocker > 7) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
		}

		// For a saved 9 this is the highest check that passes, so after it buttons 2 through 9 are
		// usable and Button_10 onward keep their scene state.
		if (Unlocker > 8) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
		}

		// Closes the first row of fields: with a value of 10 or more Button_10 joins, completing
		// every button declared on the first Button line.
		if (Unlocker > 9) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
		}

		// This is the first check to touch the second row of fields; Button_11 needs a saved value
		// above 10, that is, 11 or more.
		if (Unlocker > 10) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			// Button_11 appears here for the first time and is written again in every block after
			// this one.
			Button_11.interactable = true;
		}

		// With a saved 12 this check and every lower one pass, enabling eleven buttons in all and
		// stopping before Button_13.
		if (Unlocker > 11) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
		}

		// Needs a saved value of 13 or more; Button_13 is added after the eleven buttons carried
		// over from the previous block.
		if (Unlocker > 12) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
		}

		// Button_14 is the new button here. If that field were unassigned, any saved value of 14
		// or more would throw on it in this block, and for a saved 20, Button_15 to Button_20
		// would then never be enabled.
		if (Unlocker > 13) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
		}

		// Fifteen assignments end at Button_15; a saved 15 makes this the last block to pass,
		// since the next one asks for more than 15.
		if (Unlocker > 14) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
		}

		// The enabled range grows to 2 through 16 once the saved value reaches 16, and a saved 16
		// exactly leaves Button_17 and later unchanged.
		if (Unlocker > 15) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
		}

		// Runs for any value of 17 or more; Button_17 is added, with sixteen buttons touched in
		// all.
		if (Unlocker > 16) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
		}

		// Trace for a saved 18: thresholds 1 to 17 all pass, so 17 blocks run, and this last one
		// ends at Button_18.
		if (Unlocker > 17) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
		}

		// Button_19 needs 19 or more. Every earlier button is written again here, so the outcome
		// does not depend on which earlier blocks ran.
		if (Unlocker > 18) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
		}

		// Completes the second row: a value of 20 or above makes Button_20 usable, for nineteen
		// enabled buttons.
		if (Unlocker > 19) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
		}

		// The third row begins here; Button_21 is enabled for saved values of 21 and up, together
		// with the whole range before it.
		if (Unlocker > 20) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
		}

		// Needs more than 21. A saved 22 stops here with twenty-one buttons usable, Button_2 to
		// Button_22.
		if (Unlocker > 21) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
		}

		// Button_23 is added for values from 23 up. The comparison is strict, so a saved 22 fails
		// this check even though the block lists Button_22.
		if (Unlocker > 22) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
		}

		// Twenty-three buttons are set here, ending at Button_24, once the saved value reaches 24.
		if (Unlocker > 23) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
		}

		// Halfway through the fields: a saved 25 or more reaches Button_25, which is the 24th of
		// the 49 buttons.
		if (Unlocker > 24) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
		}

		// Button_26 becomes usable for saved values of 26 or more, and for a saved 26 this is the
		// final block that passes.
		if (Unlocker > 25) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
		}

		// The threshold is 26, so saved values from 27 pass; the block repeats twenty-five earlier
		// buttons and adds Button_27.
		if (Unlocker > 26) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
		}

		// Trace for a saved 28: 27 blocks pass, each of them rewriting Button_2, and this block
		// leaves Button_2 through Button_28 usable.
		if (Unlocker > 27) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
		}

		// Button_29 needs a saved 29 or higher, and this block makes twenty-eight assignments.
		if (Unlocker > 28) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
		}

		// Ends the third row: Button_30 joins once the saved value reaches 30, giving twenty-nine
		// usable buttons.
		if (Unlocker > 29) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
		}

		// The fourth row starts with Button_31, which requires 31 or more.
		if (Unlocker > 30) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
		}

		// A saved 32 stops here: the check above 31 passes, the next one above 32 fails, and
		// Button_33 onward keep their scene state.
		if (Unlocker > 31) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
		}

		// Button_33 is added here; the block makes thirty-two assignments and runs for values of
		// 33 and up.
		if (Unlocker > 32) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
		}

		// The threshold is 33; Button_34 is the new button, reached by any saved value from 34.
		if (Unlocker > 33) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
		}

		// Needs 35 or more, after which the enabled range becomes 2 through 35.
		if (Unlocker > 34) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
		}

		// Button_36 is usable for saved values of 36 and higher. The blocks run in source order,
		// lowest threshold first, so an exception in an earlier block would keep this one from
		// running.
		if (Unlocker > 35) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
		}	
		
		// A saved 37 ends the ladder here, leaving thirty-six buttons usable.
		if (Unlocker > 36) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
		}

		// Button_38 is added for values of 38 and above, in thirty-seven assignments.
		if (Unlocker > 37) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
		}

		// The threshold is 38, so a saved 39 is the first value to reach Button_39.
		if (Unlocker > 38) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
		}

		// Closes the fourth row: with 40 or more, Button_40 is usable and thirty-nine buttons are
		// enabled.
		if (Unlocker > 39) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
		}

		// The last row begins here: Button_41 needs a saved value of at least 41.
		if (Unlocker > 40) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
		}

		// For a saved 42 this is the top passing check, so Button_42 and every button below it end
		// usable.
		if (Unlocker > 41) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
		}

		// Button_43 is added for values from 43 up, making forty-two assignments in total.
		if (Unlocker > 42) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
		}

		// Needs 44 or more; adds Button_44 and leaves Button_45 to Button_50 to the later checks.
		if (Unlocker > 43) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
		}

		// Button_45 joins at 45 and above; a saved 45 stops the ladder here with forty-four
		// buttons usable.
		if (Unlocker > 44) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
			Button_45.interactable = true;
		}

		// A saved 46 stops here, leaving Button_47 to Button_50 as the scene set them.
		if (Unlocker > 45) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
			Button_45.interactable = true;
			Button_46.interactable = true;
		}

		// The threshold is 46; Button_47 is added for values of 47 and up.
		if (Unlocker > 46) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
			Button_45.interactable = true;
			Button_46.interactable = true;
			Button_47.interactable = true;
		}

		// Button_48 requires 48 or more, and forty-seven buttons are set in this block.
		if (Unlocker > 47) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
			Button_45.interactable = true;
			Button_46.interactable = true;
			Button_47.interactable = true;
			Button_48.interactable = true;
		}

		// The second-to-last check: a saved 49 enables every button except Button_50.
		if (Unlocker > 48) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
			Button_45.interactable = true;
			Button_46.interactable = true;
			Button_47.interactable = true;
			Button_48.interactable = true;
			Button_49.interactable = true;
		}

		// The final check, which passes for any saved value of 50 or more. All forty-nine buttons
		// end usable, and larger values such as 60 change nothing further because no field or
		// check goes past Button_50.
		if (Unlocker > 49) {
			Button_2.interactable = true;
			Button_3.interactable = true;
			Button_4.interactable = true;
			Button_5.interactable = true;
			Button_6.interactable = true;
			Button_7.interactable = true;
			Button_8.interactable = true;
			Button_9.interactable = true;
			Button_10.interactable = true;
			Button_11.interactable = true;
			Button_12.interactable = true;
			Button_13.interactable = true;
			Button_14.interactable = true;
			Button_15.interactable = true;
			Button_16.interactable = true;
			Button_17.interactable = true;
			Button_18.interactable = true;
			Button_19.interactable = true;
			Button_20.interactable = true;
			Button_21.interactable = true;
			Button_22.interactable = true;
			Button_23.interactable = true;
			Button_24.interactable = true;
			Button_25.interactable = true;
			Button_26.interactable = true;
			Button_27.interactable = true;
			Button_28.interactable = true;
			Button_29.interactable = true;
			Button_30.interactable = true;
			Button_31.interactable = true;
			Button_32.interactable = true;
			Button_33.interactable = true;
			Button_34.interactable = true;
			Button_35.interactable = true;
			Button_36.interactable = true;
			Button_37.interactable = true;
			Button_38.interactable = true;
			Button_39.interactable = true;
			Button_40.interactable = true;
			Button_41.interactable = true;
			Button_42.interactable = true;
			Button_43.interactable = true;
			Button_44.interactable = true;
			Button_45.interactable = true;
			Button_46.interactable = true;
			Button_47.interactable = true;
			Button_48.interactable = true;
			Button_49.interactable = true;
			// Button_50 appears only in this block, so it is the one button that needs a saved
			// value of 50 or more.
			Button_50.interactable = true;
		}

	}

	void Update () {
	}

}
