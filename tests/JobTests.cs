/*
 * Runs each job of the game end to end through the example host's text commands, then checks the
 * result in the scene, in Global's static fields and in the values ES2 reports as saved. Every
 * test starts from HostTest's fresh title scene and drives the game with Run, Taps and Repeat. It
 * reads the captured console lines that the stubs print for sounds, animations, ads, shares, URLs
 * and scene loads. Find sees only active objects of the loaded scene, so an assertion that Find
 * gives null covers both a destroyed object and one that was switched off. The two answer arrays
 * are the tap sequences that the box puzzles in Job10 and Job11 need.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test a job of ../shared/jobs.md, each run through the example host's commands.
public class JobTests : HostTest
{
    /// <summary>
    /// The order matters: greenButton1 comes second and fourth, so six presses are spread over five
    /// buttons, and Job10 taps them in exactly this order.
    /// </summary>
    public static readonly string[] GreenAnswer = { "greenButton3", "greenButton1", "greenButton4", "greenButton1", "greenButton5", "greenButton2" };
    /// <summary>
    /// Six presses over four colours: blue twice in a row, with red both first and last. Job11 taps
    /// them in this order with kakudaiTrue set.
    /// </summary>
    public static readonly string[] ColourAnswer = { "red_button", "green_button", "yellow_button", "blue_button", "blue_button", "red_button" };

    [Fact]
    public void Job01_title_labels_follow_the_language_and_the_button_cycles_and_saves_it()
    {
        // A fresh game has language 0, so the label shows the language-0 start text. One press
        // moves to language 1, which gives the English labels, and stores 1 under
        // "Global.language".
        Assert.Equal("初めから", TextOf("startText"));
        Run("click Canvas languagebutton");
        Assert.Equal("Start", TextOf("startText"));
        Assert.Equal("escape prison", TextOf("myAppText"));
        Assert.Equal(1, ES2.Load<int>("Global.language"));
        // Only the in-memory value goes back to 0, while the save still holds 1. Reloading the
        // title must read 1 back from the save, which the next lines prove: the button names
        // English, and one press gives the language-2 start text rather than the language-1 text.
        Global.language = 0;
        Run("scene title");
        Assert.Equal("Language(English)", TextOf("langeuageText"));
        Run("click Canvas languagebutton");
        Assert.Equal("从一开始", TextOf("startText"));
        // The cycle is 0, 1, 2 and back to 0. The wrap from 2 to 0 is saved as well, not only set
        // in memory.
        Run("click Canvas languagebutton");
        Assert.Equal(0, Global.language);
        Assert.Equal(0, ES2.Load<int>("Global.language"));
    }

    [Fact]
    public void Job02_new_game_fades_and_loads_the_game_scene_after_3_seconds()
    {
        // On a fresh game there is no "Global.hajimekara" in the save, so the start button goes
        // straight to the fade (compare Job03's confirmation popup). The click also hides both ad
        // banners.
        string output = Run("click Canvas startbutton");
        Assert.Contains("AudioSource.Play startButton", output);
        Assert.Contains("NendAdBanner.Hide", output);
        Assert.Contains("BannerView.Hide", output);
        GameObject fade = Find("feedIn_Black(Clone)");
        Assert.Equal("Canvas", fade.transform.parent.name);
        // A language press during the fade must be ignored: the language stays at 0. After 2.9
        // seconds the fade is nearly opaque but the title is still loaded. By 3.1 seconds the game
        // scene has been loaded at the end of a frame.
        Run("click Canvas languagebutton", "wait 2.9");
        Assert.Equal(0, Global.language);
        Assert.True(fade.GetComponent<Image>().color.a > 0.9f);
        Assert.Equal(0, SceneIndex);
        Run("wait 0.2");
        Assert.Equal(1, SceneIndex);
    }

    [Fact]
    public void Job03_start_over_asks_then_no_returns_and_yes_wipes_the_save_and_loads()
    {
        // These lines seed a save that already has progress, with hajimekara true, and the
        // matching in-memory values, so pressing start must ask before wiping. Language 1 makes
        // the popup's question English.
        ES2.Save(true, "Global.hajimekara");
        ES2.Save(5, "Global.hintNum");
        ES2.Save(true, "Global.itemGetNum[3]");
        ES2.Save(true, "Global.kinko_atari");
        ES2.Save(6, "Global.pad_passNumber[0]");
        Global.hintNum = 5;
        Global.itemGetNum[3] = true;
        Global.kinko_atari = true;
        Global.pad_passNumber = new[] { 6, 9, 2, 5 };
        Global.kinko_rightRoate_count = 11;
        Global.kinko_leftRoate_count = 6;
        Global.end = true;
        Global.language = 1;
        Run("scene title", "click Canvas startbutton");
        Assert.Equal("Save data will be deleted.\nIs it OK?", TextOf("hajimekara_saveDelete_text"));
        // No only closes the popup and changes no values. Cycling the language to 2 and opening
        // the popup again shows that its yes label follows language 2.
        Run("click hajimekara_saveDelete_GUI(Clone) NoButton");
        Assert.Null(Find("hajimekara_saveDelete_GUI(Clone)"));
        Run("click Canvas languagebutton", "click Canvas startbutton");
        Assert.Equal(2, Global.language);
        Assert.Equal("OK", TextOf("yes_Text"));
        // Yes returns each seeded value to its new-game value (hintNum 1, flags false, the code
        // digits 6 9 2 5 back to 0 0 0 0, both dial counts 0 and end false). It then starts the
        // same fade as Job02.
        string output = Run("click hajimekara_saveDelete_GUI(Clone) YesButton");
        Assert.Contains("AudioSource.Play startButton", output);
        Assert.Equal(1, Global.hintNum);
        Assert.False(Global.itemGetNum[3]);
        Assert.False(Global.kinko_atari);
        Assert.False(Global.hajimekara);
        Assert.Equal(new[] { 0, 0, 0, 0 }, Global.pad_passNumber);
        Assert.Equal(0, Global.kinko_rightRoate_count);
        Assert.Equal(0, Global.kinko_leftRoate_count);
        Assert.False(Global.end);
        // Exists must be false: the keys are deleted, not overwritten with defaults.
        Assert.False(ES2.Exists("Global.hintNum"));
        Assert.False(ES2.Exists("Global.pad_passNumber[0]"));
        Assert.False(ES2.Exists("Global.itemGetNum[3]"));
        Assert.False(ES2.Exists("Global.kinko_atari"));
        Assert.NotNull(Find("feedIn_Black(Clone)"));
        Run("wait 3");
        Assert.Equal(1, SceneIndex);
    }

    [Fact]
    public void Job04_continue_loads_scene1_by_name_after_3_seconds_with_the_saved_values()
    {
        // The save says there is progress and holds hintNum 7, while memory still has the fresh
        // value 1. Reloading the title lets it see the save, and with this save the load button is
        // tinted pure red.
        ES2.Save(true, "Global.hajimekara");
        ES2.Save(7, "Global.hintNum");
        Run("scene title");
        Assert.Equal(new Color(1, 0, 0, 1), Find("loadButton").GetComponent<Image>().color);
        string output = Run("click Canvas loadbutton", "wait 2.9");
        Assert.Contains("AudioSource.Play startButton", output);
        Assert.Equal(0, SceneIndex);
        output = Run("wait 0.2");
        // This line comes from LoadPending, which prints the scene's name and build index.
        // Continue then restores hintNum 7 from the save, not the in-memory 1.
        Assert.Contains("LoadScene scene1 (1)", output);
        Assert.Equal(7, Global.hintNum);
    }

    [Fact]
    public void Job05_share_copies_the_image_to_the_cache_and_hands_it_to_the_share_service()
    {
        // Sharing must write a byte-for-byte copy of StreamingAssets/srcimage.png into the cache
        // folder.
        string image = Path.Combine(CacheFolder, "shareimage.png");
        string output = Run("click Canvas tweetButton");
        Assert.Equal(File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, "srcimage.png")), File.ReadAllBytes(image));
        // Single requires exactly one share line that begins with the game's title text. The stub
        // prints text, URL and image path separated by spaces. Where WriteLine ends lines with
        // "\r\n", splitting on '\n' leaves a trailing '\r', which TrimEnd removes before the end
        // check.
        string share = output.Split('\n').Single(line => line.StartsWith("SocialConnector.Share \"謎解きホラー脱出ゲーム"));
        Assert.Contains("\" http://share.example/", share);
        Assert.EndsWith(" " + image, share.TrimEnd());
        // Deleting the copy first proves that the ending screen's share button writes the image
        // again instead of finding the old copy.
        File.Delete(image);
        output = Run("scene ending", "click Tweet_ending_backGUI tweetButton");
        Assert.True(File.Exists(image));
        Assert.Contains("SocialConnector.Share", output);
    }

    [Fact]
    public void Job06_store_buttons_open_their_store_pages()
    {
        // Distinct leaving two lines means the two buttons open two different store pages, both
        // under the same store prefix.
        string[] opened = Run("click Canvas hyoukabutton", "click Canvas myAppbutton").Split('\n')
            .Where(line => line.StartsWith("Application.OpenURL https://play.google.com/store/apps/details?id=")).Distinct().ToArray();
        Assert.Equal(2, opened.Length);
        Assert.Contains("Application.OpenURL", Run("scene ending", "click Tweet_ending_backGUI hyoukabutton"));
    }

    [Fact]
    public void Job07_title_and_ending_show_both_banners_and_leaving_the_title_hides_them()
    {
        // Entering the title shows the top banner and loads the second banner. Leaving through
        // start hides both. The ending scene shows them again.
        string output = Run("scene title");
        Assert.Contains("NendAdBanner.Show nend_banner_Top", output);
        Assert.Contains("BannerView.LoadAd", output);
        output = Run("click Canvas startbutton");
        Assert.Contains("NendAdBanner.Hide nend_banner_Top", output);
        Assert.Contains("BannerView.Hide", output);
        output = Run("scene ending");
        Assert.Contains("NendAdBanner.Show nend_banner_Top", output);
        Assert.Contains("BannerView.LoadAd", output);
    }

    [Fact]
    public void Job08_game_start_marks_progress_and_a_load_restores_values_and_solved_poses()
    {
        // Every puzzle flag is saved as solved, along with some values, and loadTrue is set, so
        // entering scene1 must read the save back.
        foreach (string solved in new[] { "green_switchButton_atari", "red_yellow_green_blue_switchButton_atari", "kinko_atari", "pad_passNumber_atari", "lightSwitch" })
        {
            ES2.Save(true, "Global." + solved);
        }
        ES2.Save(6, "Global.pad_passNumber[0]");
        ES2.Save(2, "Global.nowPositonNum");
        ES2.Save(true, "Global.hintTrue[4]");
        ES2.Save(8, "Global.globalButtonItemNum[3]");
        Global.loadTrue = true;
        Run("scene scene1");
        // Entering the game scene must itself mark progress in the save.
        Assert.True(ES2.Load<bool>("Global.hajimekara"));
        Assert.Equal(6, Global.pad_passNumber[0]);
        Assert.Equal(2, Global.nowPositonNum);
        Assert.True(Global.hintTrue[4]);
        Assert.Equal(8, Global.globalButtonItemNum[3]);
        Assert.True(Global.lightSwitch);
        Assert.True(Global.kinko_atari);
        // These poses match the poses that the puzzle tests reach when solving: top_hako as in
        // Job10, color4_topBox as in Job11, kinko_door as in Job12, and reject and book_tana as in
        // Job13. A load must therefore rebuild a solved room exactly. book_tana is checked by
        // world position, which in the stub is the sum of the parents' local positions.
        Assert.Equal("(0.234, -0.031, -0.064)", LocalPosition("top_hako"));
        Assert.Equal("(0, 335, 0)", Rotation("top_hako"));
        Assert.Equal("(-0.195, -0.0629, -0.12)", LocalPosition("color4_topBox"));
        Assert.Equal("(348, 9, 0)", Rotation("color4_topBox"));
        Assert.Equal("(0, 260, 0)", Rotation("kinko_door"));
        Assert.Equal("(-0.11, -0.002, 0)", LocalPosition("reject"));
        Assert.Equal("(-1.703, 0.871, -1.584)", Find("book_tana").transform.position.ToString());
    }

    [Fact]
    public void Job09_a_tap_reaches_the_touched_puzzle_unless_actions_are_blocked()
    {
        // One tap on a green button and one on a colour button record their numbers, greenButton3
        // as 3 and red_button as 1, in each puzzle's first slot.
        Run("scene scene1", "set kakudaiTrue true");
        Taps("greenButton3", "red_button");
        Assert.Equal(3, Global.green_switchButton[0]);
        Assert.Equal(1, Global.red_yellow_green_blue_switchButton[0]);
        // With koudouFuka set, the two further taps must leave both press counts at 2.
        Run("set koudouFuka true");
        Taps("greenButton1", "yellow_button");
        Assert.Equal(2, Global.green_switchButton_count);
        Assert.Equal(2, Global.red_yellow_green_blue_switchButton_count);
    }

    [Fact]
    public void Job10_green_box_opens_on_its_six_presses()
    {
        // hintTrue[1] is set, so solving the puzzle can advance the hints. The solve sets
        // hintTrue[6] and hintNum 2, both in memory and in the save.
        Run("scene scene1", "set kakudaiTrue true", "set hintTrue[1] true");
        string output = Taps(GreenAnswer);
        Assert.Contains("AudioSource.Play greenButton_boxOpen", output);
        Assert.True(Global.green_switchButton_atari);
        Assert.True(ES2.Load<bool>("Global.green_switchButton_atari"));
        Assert.Equal("(0.234, -0.031, -0.064)", LocalPosition("top_hako"));
        Assert.Equal("(0, 335, 0)", Rotation("top_hako"));
        // Opening the box also moves the camera to one fixed pose, rotated (52, 90, 0).
        Assert.Equal("(1.427, 0.439, 0.92)", Find("Main Camera").transform.position.ToString());
        Assert.Equal("(52, 90, 0)", Rotation("Main Camera"));
        Assert.True(Global.hintTrue[6]);
        Assert.Equal(2, Global.hintNum);
        Assert.Equal(2, ES2.Load<int>("Global.hintNum"));
    }

    [Fact]
    public void Job11_colour_box_opens_on_its_six_presses_and_takes_item_3()
    {
        // Setup: item slots 1, 2 and 5 hold items 4, 3 and 3, and item 3 is selected. Solving uses
        // item 3, so both slots that held it are emptied: {0,4,3,0,0,3,0,0,0,0} becomes
        // {0,4,0,0,0,0,0,0,0,0}. nowitemNum goes back to 0 and the save's slot 5 becomes 0.
        Run("scene scene1", "set kakudaiTrue true", "set globalButtonItemNum[1] 4", "set globalButtonItemNum[2] 3", "set globalButtonItemNum[5] 3", "set nowitemNum 3");
        Taps(ColourAnswer);
        Assert.True(Global.red_yellow_green_blue_switchButton_atari);
        Assert.True(ES2.Load<bool>("Global.red_yellow_green_blue_switchButton_atari"));
        Assert.Equal(new[] { 0, 4, 0, 0, 0, 0, 0, 0, 0, 0 }, Global.globalButtonItemNum);
        Assert.Equal(0, ES2.Load<int>("Global.globalButtonItemNum[5]"));
        Assert.Equal(0, Global.nowitemNum);
        Assert.Equal("(-0.195, -0.0629, -0.12)", LocalPosition("color4_topBox"));
        Assert.True(Global.hintTrue[4]);
    }

    [Fact]
    public void Job12_safe_dial_opens_on_right_3_left_4_right_2_left_2_right_6()
    {
        // Each press turns the dial 45 degrees: three right presses give 135. Four left presses
        // then give 135 − 180 = −45, which eulerAngles reports as 315.
        Run("scene scene1", "set kakudaiTrue true", "spawn kinko_rotateButtonSet");
        Repeat(3, "click kinko_rotateButtonSet(Clone) rightRotateButton");
        Assert.Equal("(0, 0, 135)", Rotation("kinko_dialRotate"));
        Repeat(4, "click kinko_rotateButtonSet(Clone) leftRotateButton");
        Assert.Equal("(0, 0, 315)", Rotation("kinko_dialRotate"));
        Repeat(2, "click kinko_rotateButtonSet(Clone) rightRotateButton");
        Repeat(2, "click kinko_rotateButtonSet(Clone) leftRotateButton");
        // Five of the six final right presses leave the safe shut. The sixth completes right 6,
        // plays the open sound, swings the door to 260 and removes the button set.
        Repeat(5, "click kinko_rotateButtonSet(Clone) rightRotateButton");
        Assert.False(Global.kinko_atari);
        string output = Run("click kinko_rotateButtonSet(Clone) rightRotateButton");
        Assert.Contains("AudioSource.Play kinko_open", output);
        Assert.True(ES2.Load<bool>("Global.kinko_atari"));
        Assert.Equal("(0, 260, 0)", Rotation("kinko_door"));
        Assert.Null(Find("kinko_rotateButtonSet(Clone)"));
    }

    [Fact]
    public void Job13_code_pad_6925_moves_the_bookshelf_and_then_locks()
    {
        // Each press of a pass button steps its digit up by one, so six presses of pass0Button
        // show "6" in passText0. The digits 6, 9 and 2 are set before the last digit.
        Run("scene scene1", "spawn pad_set");
        Repeat(6, "click pad_set(Clone) pass0Button");
        Repeat(9, "click pad_set(Clone) pass1Button");
        Repeat(2, "click pad_set(Clone) pass2Button");
        Assert.Equal("6", TextOf("passText0"));
        Assert.False(Global.pad_passNumber_atari);
        // The fifth press of pass3Button completes 6925. Each digit is saved, for example the
        // second as 9. The solve moves reject and the bookshelf, puts the paper item under reject
        // and places the message under Canvas.
        string output = Repeat(5, "click pad_set(Clone) pass3Button");
        Assert.Contains("AudioSource.Play denchiHameruSE", output);
        Assert.True(ES2.Load<bool>("Global.pad_passNumber_atari"));
        Assert.Equal(9, ES2.Load<int>("Global.pad_passNumber[1]"));
        Assert.Equal("(-0.11, -0.002, 0)", LocalPosition("reject"));
        Assert.Equal("(-1.703, 0.871, -1.584)", Find("book_tana").transform.position.ToString());
        Assert.Equal("reject", Find("tana5_paper_item(Clone)").transform.parent.name);
        Assert.Equal("Canvas", Find("pad_seikai_textGUI(Clone)").transform.parent.name);
        Assert.True(Global.hintTrue[2]);
        // Once solved the pad is locked: another press leaves the last digit at 5.
        Run("click pad_set(Clone) pass3Button");
        Assert.Equal(5, Global.pad_passNumber[3]);
    }

    [Fact]
    public void Job14_five_drawer_shelf_unlocks_on_its_eight_moves()
    {
        // Setup: the camera is at position 2, item slot 4 holds item 2, and hints 1 and 2 have
        // been seen. The first seven drawer taps leave the shelf locked, with drawers 1 and 4 at
        // their in-between positions.
        Run("scene scene1", "set nowPositonNum 2", "set kakudaiTrue true", "set globalButtonItemNum[4] 2", "set hintTrue[1] true", "set hintTrue[2] true");
        Taps("tana5_hikidasi1_col", "tana5_hikidasi3_col", "tana5_hikidasi2_col", "tana5_hikidasi1_col", "tana5_hikidasi4_col", "tana5_hikidasi3_col", "tana5_hikidasi2_col");
        Assert.False(Global.tana5_atari);
        Assert.Equal("(0, 0.413, 0.121)", LocalPosition("tana5_hikidasi1"));
        Assert.Equal("(0, -0.19, 0.3)", LocalPosition("tana5_hikidasi4"));
        // The eighth move unlocks the shelf. It plays the unlock sound, saves the flag, shows the
        // message, uses up the item in slot 4 and advances the hints to hintTrue[3] and hintNum 4.
        string output = Taps("tana5_hikidasi4_col");
        Assert.Contains("AudioSource.Play UnlockSE", output);
        Assert.True(ES2.Load<bool>("Global.tana5_atari"));
        Assert.NotNull(Find("tana5_UnLock_textGUI(Clone)"));
        Assert.Equal(0, Global.globalButtonItemNum[4]);
        Assert.True(Global.hintTrue[3]);
        Assert.Equal(4, Global.hintNum);
    }

    [Fact]
    public void Job15_tv_remote_powers_changes_pictures_and_plays_the_video_on_its_code()
    {
        Run("scene scene1", "set kakudaiTrue true");
        // The red button toggles power: the first press turns on channel 1 and the screen.
        // button14 replaces the channel set with the notFuseikai video set.
        Taps("tv_rimocon_redButton");
        Assert.Equal(1, Global.tv_rimoconNowNumber);
        Assert.NotNull(Find("tv_ch1_set(Clone)"));
        Assert.NotNull(Find("tv_screen(Clone)"));
        Taps("tv_rimocon_button14");
        Assert.Null(Find("tv_ch1_set(Clone)"));
        Assert.NotNull(Find("tv_notFuseikai_video_set(Clone)"));
        // A second red press turns the power off, saves that, and removes the screen and anything
        // playing on it.
        Taps("tv_rimocon_redButton");
        Assert.False(ES2.Load<bool>("Global.tv_rimoconnumber_dengenTrue"));
        Assert.Null(Find("tv_screen(Clone)"));
        Assert.Null(Find("tv_notFuseikai_video_set(Clone)"));
        // After powering on again, these presses leave channel 5's set showing without solving.
        // button9 then completes the code, which is saved, starts the video set and reveals hint
        // 9.
        Taps("tv_rimocon_redButton", "tv_rimocon_button3", "tv_rimocon_button7", "tv_rimocon_button1", "tv_rimocon_button12", "tv_rimocon_button5");
        Assert.NotNull(Find("tv_ch5_set(Clone)"));
        Assert.False(Global.tv_rimoconnumber_atari);
        Taps("tv_rimocon_button9");
        Assert.True(ES2.Load<bool>("Global.tv_rimoconnumber_atari"));
        Assert.NotNull(Find("tv_video_set(Clone)"));
        Assert.True(Global.hintTrue[9]);
    }

    [Fact]
    public void Job16_cooler_popup_powers_on_or_hands_out_its_battery()
    {
        // The popup blocks other actions while it is open. Its power button plays both sounds,
        // lifts the block, saves the power state, shows the temperature display, closes itself and
        // gives the screen the material named green.
        Run("scene scene1", "spawn reibouki_dengenGUI");
        Assert.True(Global.koudouFuka);
        string output = Run("click reibouki_dengenGUI(Clone) dengenButton");
        Assert.Contains("AudioSource.Play reibouki_switchSE", output);
        Assert.Contains("AudioSource.Play reibouki_fanSE", output);
        Assert.False(Global.koudouFuka);
        Assert.True(ES2.Load<bool>("Global.reibouki_dengenTrue"));
        Assert.NotNull(Find("reibouki_ondohyouji(Clone)"));
        Assert.Null(Find("reibouki_dengenGUI(Clone)"));
        Assert.Equal("green", Find("reibouki_screen").GetComponent<Renderer>().material.name);
        // With item 5 in slot 1, taking the battery from a new popup puts item 1 into slot 2 and
        // marks item 1 as got. Both slots are saved, and the block is lifted again.
        Run("set globalButtonItemNum[1] 5", "spawn reibouki_dengenGUI", "click reibouki_dengenGUI(Clone) denchiReject");
        Assert.Equal(1, Global.globalButtonItemNum[2]);
        Assert.True(ES2.Load<bool>("Global.itemGetNum[1]"));
        Assert.Equal(5, ES2.Load<int>("Global.globalButtonItemNum[1]"));
        Assert.Equal(1, ES2.Load<int>("Global.globalButtonItemNum[2]"));
        Assert.False(Global.koudouFuka);
    }

    [Fact]
    public void Job17_diary_shows_two_pages_then_closes_into_the_after_text()
    {
        // Language 1 gives the English pages. Page two starts switched off, so Find can't see it
        // until the first next press swaps the pages.
        Global.language = 1;
        Run("scene scene1", "spawn nikki_mojiGUI");
        Assert.StartsWith("January 5", TextOf("nikki_Text1"));
        Assert.Null(Find("nikki_Text2"));
        Assert.True(Global.koudouFuka);
        Run("click nikki_mojiGUI(Clone) nextButton1");
        Assert.Null(Find("nikki_Text1"));
        Assert.StartsWith("April 2", TextOf("nikki_Text2"));
        // The second next press closes the diary, lifts the block and spawns the after text.
        Run("click nikki_mojiGUI(Clone) nextButton1");
        Assert.Null(Find("nikki_mojiGUI(Clone)"));
        Assert.False(Global.koudouFuka);
        Assert.StartsWith("It is rumored that Michael", TextOf("ruru_nikkiAfterText(Clone)"));
    }

    [Fact]
    public void Job18_hint_button_opens_the_current_hint_once_until_closed()
    {
        // Hint 9 in English. The AudioSource stub prints its object's name, so the press plays a
        // sound on Canvas.
        Global.hintNum = 9;
        Global.language = 1;
        Run("scene scene1");
        Assert.Contains("AudioSource.Play Canvas", Run("click Main Camera hintButton"));
        Assert.Equal("Arrow of a television = button", TextOf("hint_text"));
        Assert.Equal("Tips", TextOf("hint_moji"));
        Assert.Equal("Canvas", Find("hintGUI(Clone)").transform.parent.name);
        // A second press while the hint is open must not add another hint window: Single counts
        // the copies in the scene.
        Run("click Main Camera hintButton");
        Assert.Single(Host.SceneObjects(), g => g.name == "hintGUI(Clone)");
        Run("click hintGUI(Clone) closebutton");
        Assert.Null(Find("hintGUI(Clone)"));
        Run("click Main Camera hintButton");
        Assert.NotNull(Find("hintGUI(Clone)"));
    }

    [Fact]
    public void Job19_named_labels_and_spawned_copies_get_their_text_in_the_language()
    {
        // Language 2 sets the labels of a spawned popup and a spawned copy. The copy's text starts
        // with the quoted name.
        Global.language = 2;
        Run("scene scene1", "spawn reibouki_dengenGUI", "spawn ruru_nikkiAfterText");
        Assert.Equal("打开电源", TextOf("dengenButtonText"));
        Assert.Equal("电池进入着冷气机。", TextOf("reibouki_dengen_Text"));
        Assert.StartsWith("\"Michael\"", TextOf("ruru_nikkiAfterText(Clone)"));
    }

    [Fact]
    public void Job20_room_objects_follow_their_state_every_frame()
    {
        // The wait of 0.04 seconds lets Update run, so each object can follow the Global values
        // set just before it.
        Run("scene scene1", "set door_desk_hikidasiTrue[1] true", "set rightTana_hikidasiTrue[2] true", "set end true", "set bed_kaicyuudentouTrue true",
            "set lightSwitch true", "set globalButtonItemNum[3] 8", "set globalButtonItemNum[4] 5", "set koudouFuka true", "set reibouki_dengenTrue true", "wait 0.04");
        Assert.Equal("(-0.269, 0.171, -0.317)", LocalPosition("right_hikidasi1"));
        Assert.Equal("(-0.45, 0.038, -0.317)", LocalPosition("right_hikidasi2"));
        Assert.Equal("(0.062, 0.06, 0.175)", LocalPosition("hikidasi_left"));
        Assert.Equal("(-0.162, -0.241, 0.371)", LocalPosition("hikidasi_down"));
        Assert.Equal("(0, 270, 0)", Rotation("deguchi_door"));
        Assert.Equal(1f, Find("greenButton_mondai_Obj").GetComponent<Renderer>().material.color.a);
        // With lightSwitch true the point light is active and the camera spotlight's range is 6.
        // When it is false the light is off and the range is 16.
        Assert.NotNull(Find("Pointlight"));
        Assert.Equal(6f, Find("camera_Spotlight").GetComponent<Light>().range);
        // Slot 3 holds item 8 and shows the sprite item8. Slot 5 is empty, so its image is fully
        // transparent.
        Assert.Equal("item8", Find("button_ItemImage3").GetComponent<Image>().sprite.name);
        Assert.Equal(-214f, Find("button_ItemImage3").transform.localPosition.y);
        Assert.Equal(-218f, Find("button_ItemImage4").transform.localPosition.y);
        Assert.Equal(0f, Find("button_ItemImage5").GetComponent<Image>().color.a);
        // The block button is black while actions are blocked and dark red (0.7, 0, 0) when they
        // are not.
        Assert.Equal(new Color(0f, 0f, 0f, 1f), Find("button_koudoufuka").GetComponent<Image>().color);
        Assert.Equal("green", Find("reibouki_screen").GetComponent<Renderer>().material.name);
        Run("set lightSwitch false", "set koudouFuka false", "set bed_kaicyuudentouTrue false", "set reibouki_dengenTrue false", "wait 0.04");
        Assert.Null(Find("Pointlight"));
        Assert.Equal(16f, Find("camera_Spotlight").GetComponent<Light>().range);
        Assert.Equal(0f, Find("greenButton_mondai_Obj").GetComponent<Renderer>().material.color.a);
        Assert.Equal(new Color(0.7f, 0f, 0f, 1f), Find("button_koudoufuka").GetComponent<Image>().color);
        Assert.Equal("black", Find("reibouki_screen").GetComponent<Renderer>().material.name);
    }

    [Fact]
    public void Job21_fades_timed_messages_and_placed_ui()
    {
        // One second into the fade-in, alpha is between 0.5 and 0.56. The message is still there
        // after 1 second and has gone, with the block lifted, by 5 seconds.
        Run("scene scene1", "set koudouFuka true", "spawn feedIn_Black", "spawn pad_seikai_textGUI", "wait 1");
        Assert.InRange(Find("feedIn_Black(Clone)").GetComponent<Image>().color.a, 0.5f, 0.56f);
        Assert.NotNull(Find("pad_seikai_textGUI(Clone)"));
        Assert.True(Global.koudouFuka);
        Run("wait 4");
        Assert.Null(Find("pad_seikai_textGUI(Clone)"));
        Assert.False(Global.koudouFuka);
        Assert.Equal("(330, -218, 0)", LocalPosition("button_koudoufuka"));
    }

    [Fact]
    public void Job22_camera_states_crawlers_and_the_ending_head_move()
    {
        Run("scene scene1");
        // Each camera button plays its own Animator state on Main Camera, which the Animator stub
        // prints.
        string output = Run("click Main Camera camera_osidasi", "click Main Camera camera_okiagari", "click Main Camera camera_clock",
            "click Main Camera camera_tv", "click Main Camera camera_last");
        foreach (string state in new[] { "cameraOsidasi", "cameraOkiagari", "cameraClock", "cameraTV", "cameraLast" })
        {
            Assert.Contains("Animator.Play Main Camera " + state, output);
        }
        // After 1.5 seconds the crawler on the power unit sits at height 0.132, and the room-3
        // crawler has moved toward −z, turned to 270 and plays crawl_fast.
        float z = Find("crawler_small_room3").transform.position.z;
        Run("wait 1.5");
        Assert.Equal(0.132f, Find("crawler_dengen").transform.position.y);
        Assert.True(Find("crawler_small_room3").transform.position.z < z);
        Assert.Equal("(0, 270, 0)", Rotation("crawler_small_room3"));
        Assert.Equal("crawl_fast", Host.State(Find("crawler_small_room3").GetComponent<Animator>()));
        Run("scene ending", "wait 2");
        // Two seconds into the ending the head's x is between 3.08 and 3.148. One second later it
        // is unchanged, so by then the head has stopped.
        float x = Find("schaufensterpuppen_head_ending").transform.position.x;
        Assert.InRange(x, 3.08f, 3.148f);
        Run("wait 1");
        Assert.Equal(x, Find("schaufensterpuppen_head_ending").transform.position.x);
    }

    [Fact]
    public void Job23_donation_screens_lead_back_to_the_share_screen()
    {
        Global.language = 1;
        Run("scene ending");
        // The donation button removes the back screen and destroys a banner. Language 1 makes the
        // donation labels English.
        string output = Run("click Tweet_ending_backGUI bokinbutton");
        Assert.Null(Find("Tweet_ending_backGUI"));
        Assert.Contains("BannerView.Destroy", output);
        Assert.Equal("Send money to developers.", TextOf("bokin120ButtonText"));
        // Each donation button leads to the completion screen. Its OK returns to the back screen.
        Run("click bokin_GUI(Clone) bokin118800Button");
        Assert.Null(Find("bokin_GUI(Clone)"));
        Assert.StartsWith("Thank you for support money!", TextOf("completeComentText"));
        Run("click bokin_completeGUI(Clone) OkButton");
        Assert.Null(Find("bokin_completeGUI(Clone)"));
        Assert.Equal("No, it's good.", TextOf("modoruText"));
        // The back screen that returns is a spawned copy, named with "(Clone)" by Instantiate,
        // because the scene's own object was removed earlier. Its donation button and then back
        // again show the copy once more.
        Run("click Tweet_ending_backGUI(Clone) bokinbutton", "click bokin_GUI(Clone) modoruButton");
        Assert.Null(Find("bokin_GUI(Clone)"));
        Assert.NotNull(Find("Tweet_ending_backGUI(Clone)"));
    }

    [Fact]
    public void Job24_title_button_hides_the_banners_shows_the_monster_and_loads_the_title()
    {
        Run("scene ending");
        // The title button hides both banners, puts the monster under Canvas and removes the back
        // screen.
        string output = Run("click Tweet_ending_backGUI titlebutton");
        Assert.Contains("NendAdBanner.Hide", output);
        Assert.Contains("BannerView.Hide", output);
        Assert.Equal("Canvas", Find("tweetScene_monster(Clone)").transform.parent.name);
        Assert.Null(Find("Tweet_ending_backGUI"));
        // The ending is build index 2. It stays loaded at 2.9 seconds, and the title, index 0, is
        // loaded by 3.1 seconds.
        Run("wait 2.9");
        Assert.Equal(2, SceneIndex);
        Run("wait 0.2");
        Assert.Equal(0, SceneIndex);
    }
}
