// What Unity's scene and prefab files would hold: the three scenes in build order and the prefabs
// behind every Resources.Load path, each with the objects, components and fields its scripts find.
using NendUnityPlugin.AD;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds every scene and prefab out of plain objects, with the names, tags, components and field
/// values the game's scripts look up, so lookups by name and GetComponent succeed as in the game.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // title is added first and so is scene 0, the one tweetScene_monsterSpawn.titleScene loads
        // by number.
        Host.AddScene("title", Title);
        Host.AddScene("scene1", Scene1);
        Host.AddScene("ending", Ending);
        // Prefabs are made together with the scenes, before Commands.Start loads any scene, so
        // Resources.Load in Ending and in the scripts finds them.
        Prefabs();
    }

    private static GameObject Canvas()
    {
        // Scripts find this object by the name "Canvas" to parent their panels, and
        // camera_kanri.hintButton plays its AudioSource.
        GameObject canvas = new GameObject("Canvas");
        canvas.Add<RectTransform>();
        canvas.Add<AudioSource>();
        return canvas;
    }

    // A label keeps its editor text, its own name, until a script sets it.
    private static Text Label(GameObject parent, string name)
    {
        GameObject label = parent.Child(name);
        label.Add<RectTransform>();
        Text text = label.Add<Text>();
        text.text = name;
        return text;
    }

    private static void LocalisedLabel(GameObject parent, string name)
    {
        // The text_language_change sits on the label's own object, beside its Text.
        Label(parent, name).gameObject.Add<text_language_change>();
    }

    /// <summary>
    /// Returns the object it moved, so creating and placing fit in one expression.
    /// </summary>
    private static GameObject At(GameObject g, float x, float y, float z)
    {
        g.transform.localPosition = new Vector3(x, y, z);
        return g;
    }

    private static void Title()
    {
        GameObject canvas = Canvas();
        // title_button_kanri goes on the Canvas; the buttons are its children, each with a label
        // child.
        canvas.Add<title_button_kanri>();
        // The banner is a root object, outside the Canvas.
        new GameObject("nend_banner_Top").Add<NendAdBanner>();
        GameObject start = canvas.Child("startButton");
        start.Add<AudioSource>();
        Label(start, "startText");
        GameObject load = canvas.Child("loadButton");
        load.Add<Image>();
        Label(load, "loadText");
        Label(canvas.Child("languageButton"), "langeuageText");
        Label(canvas.Child("tweetButton"), "tweetText");
        Label(canvas.Child("hyoukaButton"), "hyoukaText");
        Label(canvas.Child("myAppButton"), "myAppText");
    }

    private static void Scene1()
    {
        GameObject cam = At(new GameObject("Main Camera"), 0f, 1.4f, 0f);
        // Camera.main looks for this tag in Unity, and camera_kanri.Update casts its tap rays from
        // Camera.main.
        cam.tag = "MainCamera";
        cam.Add<Camera>();
        cam.Add<Animator>();
        cam.Add<camera_kanri>();
        cam.Add<maincamera_anim>();
        // Its Light is what show reports as the light range.
        cam.Child("camera_Spotlight").Add<Light>();
        GameObject canvas = Canvas();
        foreach (string sound in new[] { "greenButton_switchSE", "greenButton_boxOpen", "denkiSwitchSE", "kinko_dial_rotateSE", "kinko_open",
            "denchiHameruSE", "reibouki_switchSE", "reibouki_fanSE", "pageSE", "hikidasi_wood", "UnlockSE" })
        {
            // Each sound is a root object named after it, so scripts find it with GameObject.Find,
            // as camera_kanri.reiboukifanSE1 does with reibouki_fanSE.
            new GameObject(sound).Add<AudioSource>();
        }

        GameObject greenBox = At(new GameObject("greenButton_box"), 1.2f, 0.2f, 0.9f);
        // top_hako is moved to its open pose by camera_kanri.Awake when a loaded game has the
        // green puzzle solved.
        greenBox.Child("top_hako");
        for (int i = 1; i <= 5; i++)
        {
            GameObject button = greenBox.Child("greenButton" + i);
            // The Collider lets the raycast in camera_kanri.Update hit the button and pass the tap
            // to its green_switchButton.
            button.Add<Collider>();
            button.Add<green_switchButton>();
        }
        GameObject colorBox = At(new GameObject("color4_box"), -1f, 0.9f, -1.8f);
        // color4_topBox is the lid camera_kanri.Awake moves when the colour puzzle is saved as
        // solved.
        colorBox.Child("color4_topBox");
        foreach (string colour in new[] { "red_button", "yellow_button", "green_button", "blue_button" })
        {
            GameObject button = colorBox.Child(colour);
            button.Add<Collider>();
            button.Add<red_yellow_green_blue_switchButton>();
        }
        GameObject shelf = At(new GameObject("tana5"), 1.5f, 0.5f, -1f);
        for (int i = 1; i <= 5; i++)
        {
            shelf.Child("tana5_hikidasi" + i);
            // The tapped part is the separate _col object, which carries the Collider and the
            // tana5 script; the drawer itself has neither.
            GameObject col = shelf.Child("tana5_hikidasi" + i + "_col");
            col.Add<Collider>();
            col.Add<tana5>();
        }
        GameObject safe = At(new GameObject("kinko"), -1.6f, 1f, -0.7f);
        safe.Child("kinko_dialRotate");
        // kinko_door is turned to -100 degrees about y by camera_kanri.Awake when the safe is
        // saved as solved.
        safe.Child("kinko_door");
        GameObject bookshelf = At(new GameObject("bookshelf"), -1.7f, 0.9f, -1.9f);
        // reject and book_tana are the two parts camera_kanri.Awake moves when the pad code is
        // saved as solved.
        bookshelf.Child("reject");
        At(bookshelf.Child("book_tana"), 0f, 0f, 0.2f);
        GameObject desk = At(new GameObject("desk"), 0.5f, 0.7f, 1.5f);
        desk.Add<desk_rightHikidasi>();
        desk.Child("right_hikidasi1");
        desk.Child("right_hikidasi2");
        desk.Child("right_hikidasi3");
        GameObject sideShelf = At(new GameObject("right_tana"), 1.8f, 0.4f, 0f);
        sideShelf.Add<right_tana>();
        sideShelf.Child("hikidasi_left");
        sideShelf.Child("hikidasi_right");
        sideShelf.Child("hikidasi_down");

        // The remote's buttons: 1..12 pick a channel, 14 the other video, the red one powers the TV.
        GameObject remote = At(new GameObject("tv_rimocon"), 1.4f, 0.5f, 0.5f);
        // 13 comes last and names the red button; every other number names tv_rimocon_buttonN, so
        // no object is called tv_rimocon_button13.
        foreach (int number in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 14, 13 })
        {
            GameObject button = remote.Child(number == 13 ? "tv_rimocon_redButton" : "tv_rimocon_button" + number);
            button.Add<Collider>();
            button.Add<tv_rimocon>().buttonNum = number;
        }

        GameObject cooler = At(new GameObject("reibouki"), 0f, 2.2f, 1.9f);
        // The open part sits 0.1 below the cooler's origin, tilted -30 degrees about x.
        At(cooler.Child("reibouki_open"), 0f, -0.1f, 0f).transform.rotation = Quaternion.Euler(-30f, 0f, 0f);
        GameObject screen = cooler.Child("reibouki_screen");
        screen.Add<Renderer>();
        reibouki_screen coolerScreen = screen.Add<reibouki_screen>();
        // show prints the Renderer material's name and colour, so the names tell these two apart.
        coolerScreen.green = new Material { name = "green", color = new Color(0f, 1f, 0f, 1f) };
        coolerScreen.black = new Material { name = "black", color = new Color(0f, 0f, 0f, 1f) };
        new GameObject("top_out_switch_set").Add<top_out_switch_set>();
        At(new GameObject("Pointlight"), 0f, 2.5f, 0f);

        // The item bar: slot n shows the picture of the item in Global.globalButtonItemNum[n].
        Sprite[] pictures = new Sprite[10];
        // Place 0 gets no sprite; items 1 to 9 are named item1 to item9.
        for (int item = 1; item < pictures.Length; item++)
        {
            pictures[item] = new Sprite { name = "item" + item };
        }
        for (int slot = 1; slot <= 9; slot++)
        {
            // Slot x is -320 + 64 × slot: slot 1 at -256, slot 9 at 256, all at y -218.
            GameObject itemButton = At(canvas.Child("button_ItemImage" + slot), -320f + slot * 64f, -218f, 0f);
            itemButton.Add<RectTransform>();
            itemButton.Add<Image>();
            button_ItemImage image = itemButton.Add<button_ItemImage>();
            image.itemButtonNum = slot;
            // Every slot shares the one pictures array.
            image.sprite1 = pictures;
        }
        GameObject blocked = canvas.Child("button_koudoufuka");
        blocked.Add<RectTransform>();
        blocked.Add<Image>();
        blocked.Add<button_koudoufuka_color>();
        // The rectTransform component holds x 330 and y -218, to the right of slot 9 in the item
        // bar's row.
        rectTransform place = blocked.Add<rectTransform>();
        place.x = 330f;
        place.y = -218f;

        // Renderer is added first and its gameObject gives back the same object for the script.
        new GameObject("greenButton_mondai_Obj").Add<Renderer>().gameObject.Add<greenButton_mondai_Obj>();
        At(new GameObject("deguchi_door"), 0f, 1f, -2.5f).Add<deguchi_door>();
        At(new GameObject("crawler_dengen"), 0.077f, -0.4f, -1.51f).Add<crawler_dengen>();
        GameObject crawler = At(new GameObject("crawler_small_room3"), 2f, 0f, 2f);
        crawler.Add<Animator>();
        crawler.Add<crawler_small_room3>();
    }

    private static void Ending()
    {
        GameObject canvas = Canvas();
        canvas.Add<tweetScene_monsterSpawn>();
        new GameObject("nend_banner_Top").Add<NendAdBanner>();
        At(new GameObject("schaufensterpuppen_head_ending"), 5f, 1.2f, 0f).Add<schaufensterpuppen_head_ending>();
        // The share screen is the prefab placed in the scene, so it goes without "(Clone)".
        GameObject share = (GameObject)Object.Instantiate(Resources.Load("prefab/Tweet_ending_backGUI"), new Vector3(), Quaternion.identity);
        share.name = "Tweet_ending_backGUI";
        share.transform.SetParent(canvas.transform);
    }

    private static GameObject Gui(string name)
    {
        // Gets the object for the full path, "prefab/" + name, the path Resources.Load asks for;
        // every panel also gets a RectTransform.
        GameObject gui = Host.Prefab("prefab/" + name);
        gui.Add<RectTransform>();
        return gui;
    }

    private static void Prefabs()
    {
        GameObject fade = Gui("feedIn_Black");
        // The fade starts fully transparent black; feedInOut is set to fade in over 2 s.
        fade.Add<Image>().color = new Color(0f, 0f, 0f, 0f);
        feedInOut fadeIn = fade.Add<feedInOut>();
        fadeIn.fadetime = 2f;
        fadeIn.fadeIn = true;

        GameObject saveDelete = Gui("hajimekara_saveDelete_GUI");
        saveDelete.Add<hajimekara_saveDelete_GUI>();
        Label(saveDelete, "hajimekara_saveDelete_text");
        Label(saveDelete.Child("yesButton"), "yes_Text");
        Label(saveDelete.Child("noButton"), "no_Text");

        GameObject hint = Gui("hintGUI");
        hint.Add<hintGUI>();
        Label(hint, "hint_moji");
        Label(hint, "hint_text");
        Label(hint.Child("closeButton"), "CloseText");

        GameObject bokin = Gui("bokin_GUI");
        bokin.Add<bokinGUI>();
        Label(bokin, "bokinComentText");
        Label(bokin.Child("bokin120Button"), "bokin120ButtonText");
        Label(bokin.Child("bokin118800Button"), "bokin118800ButtonText");
        Label(bokin.Child("modoruButton"), "modoruText1");

        GameObject complete = Gui("bokin_completeGUI");
        complete.Add<bokin_completeGUI>();
        Label(complete, "completeComentText");

        GameObject share = Gui("Tweet_ending_backGUI");
        share.Add<tweetScene>();
        Label(share, "comentText");
        Label(share.Child("tweetButton"), "tweetText");
        Label(share.Child("hyoukaButton"), "hyoukaText");
        Label(share.Child("titleButton"), "modoruText");

        GameObject afterText = Gui("ruru_nikkiAfterText");
        afterText.Add<Text>().text = "ruru_nikkiAfterText";
        afterText.Add<text_language_change>();

        foreach (string message in new[] { "pad_seikai", "tana5_UnLock" })
        {
            // Builds pad_seikai_textGUI and tana5_UnLock_textGUI, each with text_koudoufuka and
            // one localised label named after the message, such as pad_seikai_Text.
            GameObject gui = Gui(message + "_textGUI");
            gui.Add<text_koudoufuka>();
            LocalisedLabel(gui, message + "_Text");
        }

        GameObject diary = Gui("nikki_mojiGUI");
        diary.Add<nikki_mojiGUI>();
        LocalisedLabel(diary, "nikki_Text1");
        LocalisedLabel(diary, "nikki_Text2");

        GameObject cooler = Gui("reibouki_dengenGUI");
        cooler.Add<reibouki_dengenGUI>();
        LocalisedLabel(cooler, "reibouki_dengen_Text");
        LocalisedLabel(cooler.Child("dengenButton"), "dengenButtonText");
        LocalisedLabel(cooler.Child("denchRejectButton"), "denchRejectButtoniText");

        Gui("kinko_rotateButtonSet").Add<kinko_dial>();

        GameObject pad = Gui("pad_set");
        pad.Add<pad_set>();
        for (int i = 0; i < 4; i++)
        {
            // passButton0 to passButton3, each holding the passText label with the same number.
            Label(pad.Child("passButton" + i), "passText" + i);
        }

        // Art only: no script looks inside these.
        for (int channel = 1; channel <= 12; channel++)
        {
            // Only the twelve channel sets and the other video carry the tvScreen tag.
            Host.Prefab("prefab/tv_ch" + channel + "_set").tag = "tvScreen";
        }
        Host.Prefab("prefab/tv_notFuseikai_video_set").tag = "tvScreen";
        foreach (string art in new[] { "tv_screen", "tv_video_set", "reibouki_ondohyouji", "denchi_prefab", "tana5_paper_item", "tweetScene_monster" })
        {
            // Each is made bare, with no component or child.
            Host.Prefab("prefab/" + art);
        }
    }
}
