/*
 * Each test drives the game through text commands given to Run (loading a scene, setting a Global
 * field, spawning a prefab, clicking, waiting) and through Taps. It then checks the static Global
 * fields, ES2 saved keys, on-screen texts and scene objects. State set by earlier commands decides
 * how later taps are handled, so the order of steps inside a test matters. For example, zoom,
 * position and solved flags must already be set before the taps they gate.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : HostTest
{
    [Fact]
    public void A_wrong_press_starts_each_code_over()
    {
        // Zooming in and standing at position 2 is the setup under which these puzzle taps are
        // counted at all.
        Run("scene scene1", "set kakudaiTrue true", "set nowPositonNum 2");
        // The second press is wrong, so the expected result is a count of 1 with every slot back
        // at zero.
        Taps("greenButton3", "greenButton2");
        Assert.Equal(1, Global.green_switchButton_count);
        Assert.Equal(new int[7], Global.green_switchButton);
        Taps("red_button", "red_button");
        Assert.Equal(1, Global.red_yellow_green_blue_switchButton_count);
        Assert.Equal(new int[7], Global.red_yellow_green_blue_switchButton);
        Taps("tv_rimocon_redButton", "tv_rimocon_button3", "tv_rimocon_button3");
        Assert.Equal(1, Global.tv_rimoconnumber_count);
        Assert.Equal(new int[7], Global.tv_rimoconnumber);
        // The drawer code has eight slots, unlike the seven of the other codes.
        Taps("tana5_hikidasi1_col", "tana5_hikidasi1_col");
        Assert.Equal(1, Global.tana5_NowValue_count);
        Assert.Equal(new int[8], Global.tana5_NowValue);
        // A third tap of drawer 1 is accepted again and moves the count to 2, so the reset does
        // not lock the drawer out.
        Taps("tana5_hikidasi1_col");
        Assert.Equal(2, Global.tana5_NowValue_count);
        // Drawer 5 at this point breaks the entry, so the state drops back to count 1 with all
        // eight slots zero.
        Taps("tana5_hikidasi5_col");
        Assert.Equal(1, Global.tana5_NowValue_count);
        Assert.Equal(new int[8], Global.tana5_NowValue);
    }

    [Fact]
    public void Taps_are_ignored_when_not_zoomed_in_off_the_shelf_view_and_once_solved()
    {
        string[] puzzles = { "greenButton3", "red_button", "tana5_hikidasi1_col", "tv_rimocon_redButton" };
        Run("scene scene1", "set nowPositonNum 2");
        // No zoom has been set yet, so none of these first taps should register.
        Taps(puzzles);
        // Zoomed in but with rotateNum 1, the shelf drawer tap should still be ignored.
        Run("set kakudaiTrue true", "set rotateNum 1");
        Taps("tana5_hikidasi1_col");
        // Position 1 is the other gate being checked for the drawer.
        Run("set rotateNum 0", "set nowPositonNum 1");
        Taps("tana5_hikidasi1_col");
        // With all four solved flags set, the same taps must leave every first slot and flag
        // untouched.
        Run("set nowPositonNum 2", "set green_switchButton_atari true", "set red_yellow_green_blue_switchButton_atari true",
            "set tana5_atari true", "set tv_rimoconnumber_atari true");
        Taps(puzzles);
        Assert.Equal(0, Global.green_switchButton[0]);
        Assert.Equal(0, Global.red_yellow_green_blue_switchButton[0]);
        Assert.False(Global.Tana5_hikidasiTrue[0]);
        Assert.False(Global.tv_rimoconnumber_dengenTrue);
        Run("set kakudaiTrue false", "spawn kinko_rotateButtonSet", "click kinko_rotateButtonSet(Clone) rightRotateButton");
        Run("set kakudaiTrue true", "set kinko_atari true", "click kinko_rotateButtonSet(Clone) leftRotateButton");
        Assert.Equal(1, Global.kinko_rotateNum);
    }

    [Fact]
    public void An_extra_turn_of_the_safe_dial_spoils_it()
    {
        Run("scene scene1", "set kakudaiTrue true", "spawn kinko_rotateButtonSet");
        // This is a 4, 4, 2, 2 sequence of turns, and the last run goes six turns to the right.
        Repeat(4, "click kinko_rotateButtonSet(Clone) rightRotateButton");
        Repeat(4, "click kinko_rotateButtonSet(Clone) leftRotateButton");
        Repeat(2, "click kinko_rotateButtonSet(Clone) rightRotateButton");
        Repeat(2, "click kinko_rotateButtonSet(Clone) leftRotateButton");
        Repeat(6, "click kinko_rotateButtonSet(Clone) rightRotateButton");
        // The safe stays unsolved and its dial set is still in the scene, since nothing closed it.
        Assert.False(Global.kinko_atari);
        Assert.NotNull(Find("kinko_rotateButtonSet(Clone)"));
    }

    [Fact]
    public void Pad_digits_wrap_from_9_to_0()
    {
        Run("scene scene1", "spawn pad_set");
        // Ten presses of the same digit are expected to end on 0 in both the stored digit and
        // passText2.
        Repeat(10, "click pad_set(Clone) pass2Button");
        Assert.Equal(0, Global.pad_passNumber[2]);
        Assert.Equal("0", TextOf("passText2"));
    }

    [Fact]
    public void Without_saved_progress_the_load_button_does_nothing_and_a_new_game_loads_nothing()
    {
        // With no saved progress, after 3.5 seconds the title scene is still index 0, no sound has
        // played and the button keeps its plain white colour.
        string output = Run("click Canvas loadbutton", "wait 3.5");
        Assert.Equal(0, SceneIndex);
        Assert.False(Global.loadTrue);
        Assert.DoesNotContain("AudioSource.Play", output);
        Assert.Equal(new Color(1, 1, 1, 1), Find("loadButton").GetComponent<UnityEngine.UI.Image>().color);
        // A saved hintNum of 5 must not carry into a freshly loaded scene1, which starts at 1.
        ES2.Save(5, "Global.hintNum");
        Run("scene scene1");
        Assert.Equal(1, Global.hintNum);
    }

    [Fact]
    public void A_second_press_of_yes_or_no_does_nothing()
    {
        ES2.Save(true, "Global.hajimekara");
        Run("scene title", "click Canvas startbutton");
        hajimekara_saveDelete_GUI dialog = Find("hajimekara_saveDelete_GUI(Clone)").GetComponent<hajimekara_saveDelete_GUI>();
        // The captured output also includes the language button click, and across all of it only
        // one Canvas sound line may appear.
        string output = Run("click Canvas languagebutton") + Capture(() => { dialog.NoButton(); dialog.NoButton(); });
        Assert.Single(output.Split('\n'), line => line == "AudioSource.Play Canvas");
        // After a short wait the start button can open the dialog again.
        Run("wait 0.04", "click Canvas startbutton");
        dialog = Find("hajimekara_saveDelete_GUI(Clone)").GetComponent<hajimekara_saveDelete_GUI>();
        // A double Yes must play one sound and create one fade-in object.
        output = Capture(() => { dialog.YesButton(); dialog.YesButton(); });
        Assert.Single(output.Split('\n'), line => line == "AudioSource.Play startButton");
        Assert.Single(Host.SceneObjects(), g => g.name == "feedIn_Black(Clone)");
    }

    [Fact]
    public void A_hint_number_or_language_outside_the_known_ones_keeps_the_prefab_text()
    {
        // A hint number of 11 has no text of its own, so the prefab placeholders remain.
        Global.hintNum = 11;
        Run("scene scene1", "click Main Camera hintButton");
        Assert.Equal("hint_text", TextOf("hint_text"));
        Assert.Equal("ヒント", TextOf("hint_moji"));
        Global.language = 3;
        Run("click hintGUI(Clone) closebutton", "click Main Camera hintButton");
        Assert.Equal("hint_moji", TextOf("hint_moji"));
        Assert.Equal("CloseText", TextOf("CloseText"));
        Run("scene title");
        Assert.Equal("startText", TextOf("startText"));
    }

    [Fact]
    public void The_battery_is_item_1_then_item_8_and_none_once_both_are_held()
    {
        // With item 8 held, rejecting the battery gives item 1 into slot 1.
        Run("scene scene1", "set itemGetNum[8] true", "spawn reibouki_dengenGUI", "click reibouki_dengenGUI(Clone) denchiReject");
        Assert.Equal(1, Global.globalButtonItemNum[1]);
        // Without item 8, the same action gives item 8 into slot 2 and saves itemGetNum[8].
        Run("set itemGetNum[8] false", "spawn reibouki_dengenGUI", "click reibouki_dengenGUI(Clone) denchiReject");
        Assert.Equal(8, Global.globalButtonItemNum[2]);
        Assert.True(ES2.Load<bool>("Global.itemGetNum[8]"));
        Run("spawn reibouki_dengenGUI", "click reibouki_dengenGUI(Clone) denchiReject");
        Assert.Equal(0, Global.globalButtonItemNum[3]);
    }

    [Fact]
    public void HintNum_moves_only_when_a_new_hint_unlocks_and_one_is_left()
    {
        // Hint 4 is already unlocked, so the colour answer adds nothing and hintNum stays 7.
        Run("scene scene1", "set kakudaiTrue true", "set hintTrue[4] true", "set hintNum 7");
        Taps(JobTests.ColourAnswer);
        Assert.Equal(7, Global.hintNum);
        // Every hint except 6 is unlocked, so the green answer unlocks the last one and there is
        // none left to advance to, leaving hintNum unsaved.
        for (int i = 1; i <= 10; i++)
        {
            Global.hintTrue[i] = i != 6;
        }
        Taps(JobTests.GreenAnswer);
        Assert.True(Global.hintTrue[6]);
        Assert.Equal(7, Global.hintNum);
        Assert.False(ES2.Exists("Global.hintNum"));
    }
}
