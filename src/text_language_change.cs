/*
 * Sets the string shown by a UI Text label once, when its object wakes, by picking a translation
 * from the object's name and the shared Global.language index. The outer switch picks the label by
 * its exact GameObject name, and the inner switch picks the language: 0 gives Japanese, 1 English
 * and 2 Chinese. A name or language value that matches no case leaves the text the label already
 * had. The choice is made only in Awake, so Global.language must hold the wanted value before
 * these objects are created or first activated. Changing the language afterwards has no effect on
 * labels that already exist.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Attach this to a GameObject that also has a Text component. The object's name is the only key
/// that selects its string, so renaming the object in a scene or prefab makes it match no case and
/// keep its editor text.
/// </summary>
public class text_language_change : MonoBehaviour
{
    /// <summary>
    /// Text component on this same GameObject, cached in Awake and written at most once. It is
    /// private and has no SerializeField attribute, so Unity does not show or save it in the
    /// Inspector and it is always filled by the lookup below.
    /// </summary>
    Text languagetext;

    /// <summary>
    /// Unity calls Awake once for each instance when the object first becomes active, before any
    /// Start method runs. The label therefore has its translated text before other scripts' Start
    /// code could read it. Nothing here runs again, so a later change to Global.language is not
    /// shown until the object is created again.
    /// </summary>
    void Awake()
    {
        // GetComponent searches only this GameObject, not its parents or children. Every
        // assignment below writes through this reference, so the Text must sit on the same object
        // as this script.
        languagetext = gameObject.GetComponent<Text>();

        // The name is compared with each case label by exact, case-sensitive string equality. For
        // example, an object named "coin_Text" with Global.language set to 1 ends with "coin". An
        // object named "Coin_Text" matches no case and keeps whatever text was set in the editor.
        switch (gameObject.name)
        {
            // Every outer case has the same shape: an inner switch on Global.language with cases
            // 0, 1 and 2, followed by a break. The inner switch has no default, so a value such as
            // 3 or -1 assigns nothing and the label keeps its previous text.
            case "denchi_Text":
                // This class only reads Global.language and never writes it. Whatever code sets it
                // must run before this object's Awake, or the label shows the language that was
                // current at that moment.
                switch (Global.language)
                {
                    case 0:
                        // Calling ToString on a string returns that same string, so the label's
                        // text is exactly the literal shown.
                        languagetext.text = "電池".ToString();
                        break;
                    case 1:
                        languagetext.text = "battery".ToString();
                        break;
                    case 2:
                        languagetext.text = "电池".ToString();
                        break;
                }
                break;
            // Cases up to doorKey_Text are short item names. The sentence-style messages that
            // follow share the same structure but contain line breaks and punctuation.
            case "tana5_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "謎の紙".ToString();
                        break;
                    case 1:
                        languagetext.text = "Mystery paper".ToString();
                        break;
                    case 2:
                        languagetext.text = "本文的奥秘".ToString();
                        break;
                }
                break;
            case "colormondai_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "謎のメモ".ToString();
                        break;
                    case 1:
                        languagetext.text = "Mysterious note".ToString();
                        break;
                    case 2:
                        languagetext.text = "备忘录的奥秘".ToString();
                        break;
                }
                break;
            // This case and doorKey_Text below assign the same strings in all three languages. If
            // one wording changes, both cases must be edited to keep them the same.
            case "deskKey_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "鍵".ToString();
                        break;
                    case 1:
                        languagetext.text = "key".ToString();
                        break;
                    case 2:
                        languagetext.text = "关键".ToString();
                        break;
                }
                break;
            case "kaicyuudentou_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "レッドライト".ToString();
                        break;
                    case 1:
                        languagetext.text = "red light".ToString();
                        break;
                    case 2:
                        languagetext.text = "红灯".ToString();
                        break;
                }
                break;
            case "kankiri_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "缶切り".ToString();
                        break;
                    case 1:
                        languagetext.text = "can opener".ToString();
                        break;
                    case 2:
                        languagetext.text = "它开罐器".ToString();
                        break;
                }
                break;
            case "coin_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "コイン".ToString();
                        break;
                    case 1:
                        languagetext.text = "coin".ToString();
                        break;
                    case 2:
                        languagetext.text = "硬币".ToString();
                        break;
                }
                break;
            // The text is the same as for deskKey_Text. It still needs its own case because the
            // switch matches on the object name, not on the text.
            case "doorKey_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "鍵".ToString();
                        break;
                    case 1:
                        languagetext.text = "key".ToString();
                        break;
                    case 2:
                        languagetext.text = "关键".ToString();
                        break;
                }
                break;

            // From here on the cases hold feedback messages rather than item names. The "_Text"
            // suffix is part of each key and must match the scene object's name character for
            // character.
            case "bed_greenButtonMondai_moji_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "よく目をこらすと壁に跡が見える。".ToString();
                        break;
                    case 1:
                        languagetext.text = "see something traces on the wall.".ToString();
                        break;
                    case 2:
                        languagetext.text = "在墙上的东西痕迹是可见的。".ToString();
                        break;
                }
                break;

            // The clock messages are split across several names, one for each state the code
            // names: screw present, screw removed, no battery, one battery, two batteries and
            // batteries inserted. This script only fills in their text and does not choose which
            // of them is displayed.
            case "clock_neji_Reject_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "ネジを取り出した。".ToString();
                        break;
                    case 1:
                        languagetext.text = "unscrewed the screws.".ToString();
                        break;
                    case 2:
                        languagetext.text = "取下了螺钉。".ToString();
                        break;
                }
                break;
            case "clock_neji_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "ネジがかかっていて開けれない。".ToString();
                        break;
                    case 1:
                        languagetext.text = "There is a screw and it will not open.".ToString();
                        break;
                    case 2:
                        languagetext.text = "有螺钉。不开。".ToString();
                        break;
                }
                break;
            // In each language this case and clock_oneDenchi_Text and clock_twoDenchi_Text below
            // are independent strings. No battery count is read here, so every message is fixed to
            // its object's name.
            case "clock_notDenchi_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電池は入っていないようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "There is no battery.".ToString();
                        break;
                    case 2:
                        languagetext.text = "没有电池".ToString();
                        break;
                }
                break;
            case "clock_one_twoDenchiDounyuu_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電池を入れた。".ToString();
                        break;
                    case 1:
                        languagetext.text = "I put the batteries.".ToString();
                        break;
                    case 2:
                        languagetext.text = "放入了电池。".ToString();
                        break;
                }
                break;
            case "clock_oneDenchi_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電池が１つ入っているようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "1 battery is included.".ToString();
                        break;
                    case 2:
                        languagetext.text = "容纳着电池1个。".ToString();
                        break;
                }
                break;
            case "clock_twoDenchi_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電池は２つ入っているが動かないようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "2 batteries are included, but it doesn't move.".ToString();
                        break;
                    case 2:
                        languagetext.text = "容纳着电池2个,不过不动。".ToString();
                        break;
                }
                break;
            // door_Text and doorDeskKey_Lock_Text below receive the same strings in every
            // language. Either object therefore reads the same when a locked state is shown.
            case "door_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "鍵がかかっている。".ToString();
                        break;
                    case 1:
                        languagetext.text = "Locked.".ToString();
                        break;
                    case 2:
                        languagetext.text = "锁上着。".ToString();
                        break;
                }
                break;
            case "doorDeskKey_Lock_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "鍵がかかっている。".ToString();
                        break;
                    case 1:
                        languagetext.text = "Locked.".ToString();
                        break;
                    case 2:
                        languagetext.text = "锁上着。".ToString();
                        break;
                }
                break;
            case "light_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "反応がない。".ToString();
                        break;
                    case 1:
                        languagetext.text = "Impassive.".ToString();
                        break;
                    case 2:
                        languagetext.text = "没有反应。".ToString();
                        break;
                }
                break;
            case "pad_seikai_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "後ろで何かが擦れる音がした。".ToString();
                        break;
                    case 1:
                        languagetext.text = "I heard the sound to which something moves from the back.".ToString();
                        break;
                    case 2:
                        languagetext.text = "发出了在后面是什么摩擦的声音。".ToString();
                        break;
                }
                break;
            // Each \n escape inside these literals becomes a line break in the rendered Text. In
            // this message, all three languages break after the first sentence.
            case "reibouki_notDenchi_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "冷房機のリモコンだ。\n電源が入らない、電池が入っていないようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "remote control of an air-conditioning machine.\nThere are no batteries which aren't turned on.".ToString();
                        break;
                    case 2:
                        languagetext.text = "是冷气机的遥控器。\n没有电源不进入，电池。".ToString();
                        break;
                }
                break;
            case "reibouki_oneDenchiDounyuu_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電池を入れた。\nこれで電源がつきそうだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "battery was put in.\npower supply seems to thrust at n with this.".ToString();
                        break;
                    case 2:
                        languagetext.text = "放入了电池。\n由于这个快要附有电源了。".ToString();
                        break;
                }
                break;
            // The Japanese form of this message contains a \n, but the English and Chinese forms
            // put both sentences on one line. The three languages do not have to share the same
            // line layout.
            case "tana5_Lock_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "開かない。\nロックされているようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "It doesn't open. It's locked.".ToString();
                        break;
                    case 2:
                        languagetext.text = "不打开。被锁上。".ToString();
                        break;
                }
                break;
            // tana5_Lock_Text and tana5_UnLock_Text are separate objects, each with text fixed at
            // Awake. Moving from the locked message to the unlocked one means showing a different
            // object, not rewriting this label.
            case "tana5_UnLock_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "どこかでロックが外れる音がした。".ToString();
                        break;
                    case 1:
                        languagetext.text = "Locke heard the sound which comes off around here.".ToString();
                        break;
                    case 2:
                        languagetext.text = "不久发出了锁脱落的声音。".ToString();
                        break;
                }
                break;
            // The four TVrimocon_ cases hold the messages for no battery, one battery, and after
            // inserting the first and the second battery. Each has its own object name, so each
            // object shows one fixed message.
            case "TVrimocon_notDenchi_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電源が入らない、\n電池が入っていないようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "It isn't turned on.\nIt doesn't seem to contain a battery.".ToString();
                        break;
                    case 2:
                        languagetext.text = "电源不进入。好象没引入电池。".ToString();
                        break;
                }
                break;
            // The Japanese string here ends with a trailing \n, which adds an empty last line in
            // that language only. The English and Chinese forms end without it.
            case "TVrimocon_oneDenchi_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電源が入らない。\n後一つ電池があれば電源がつきそうだ。\n".ToString();
                        break;
                    case 1:
                        languagetext.text = "It isn't turned on.\nWhen there is one battery also, a power supply seems to stick.".ToString();
                        break;
                    case 2:
                        languagetext.text = "电源不进入。\n如果以后有一个电池快要附有电源了。".ToString();
                        break;
                }
                break;
            case "TVrimocon_oneDenchiDounyuu_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "テレビのリモコンに電池を入れた。\n後一つで電源を入れる事が出来そうだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "battery was put in a remote control of a television.\nIt seems possible to put a power supply in by one rest.".ToString();
                        break;
                    case 2:
                        languagetext.text = "把电池放入了电视机的遥控器。\n以后以一个能致电源快要了。".ToString();
                        break;
                }
                break;
            case "TVrimocon_twoDenchiDounyuu_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "テレビのリモコンに電池を入れた。\nこれで電源がつきそうだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "battery was put in a remote control of a television.\nIt's turned on with this.".ToString();
                        break;
                    case 2:
                        languagetext.text = "把电池放入了电视机的遥控器。\n由于这个电源进入。".ToString();
                        break;
                }
                break;
            // This case and screenClose_Text below are hint labels. Like every case, they are set
            // once and are not refreshed if the language changes while they exist.
            case "itemranTouchKakunin_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "アイテム欄でタッチすると拡大表示します。".ToString();
                        break;
                    case 1:
                        languagetext.text = "Touch the item column to enlarge it.".ToString();
                        break;
                    case 2:
                        languagetext.text = "它展开，以显示触摸设备领域。".ToString();
                        break;
                }
                break;
            case "screenClose_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "画面タッチで閉じる".ToString();
                        break;
                    case 1:
                        languagetext.text = "close Screen touch.".ToString();
                        break;
                    case 2:
                        languagetext.text = "以画面触摸闭上。".ToString();
                        break;
                }
                break;
            // Names ending in "(Clone)" match only copies created with Instantiate, because Unity
            // appends that suffix to the copy's name. A scene object with the plain name matches
            // none of these cases, and so does a clone renamed after it was created. Awake runs
            // inside Instantiate for an active object, so the text is already set when Instantiate
            // returns.
            case "emilyText(Clone)":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "エミリ？".ToString();
                        break;
                    case 1:
                        languagetext.text = "Emily?".ToString();
                        break;
                    // The language 2 text here repeats the Latin-script form used for language 1.
                    case 2:
                        languagetext.text = "Emily?".ToString();
                        break;
                }
                break;
            case "emilyText2(Clone)":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "エミリ！？どういう事！？".ToString();
                        break;
                    case 1:
                        languagetext.text = "Emily!? Why did you disappear!?".ToString();
                        break;
                    case 2:
                        languagetext.text = "Emily!?怎样的事!?".ToString();
                        break;
                }
                break;
            // In the Chinese forms of these dialogue lines, names are kept in Latin script inside
            // escaped double quotes (\"). The escaped quotes appear as literal quote marks on
            // screen.
            case "ruru_nikkiAfterText(Clone)":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "そういえばマイケルって薬やっているって噂されていたけどサリー 大丈夫かしら...心配だわ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "It is rumored that Michael is doing a dangerous medicine, but Sally is okay ... I am worried.".ToString();
                        break;
                    case 2:
                        languagetext.text = "\"Michael\"做危险的药的事被谈论,不过\"Sally\"没问题．..担心。".ToString();
                        break;
                }
                break;
            // This key and the next two also rely on the "(Clone)" suffix, so they apply only to
            // instantiated copies of the matching prefabs.
            case "salyText(Clone)":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "サリーあれは誤解よ...マイケルが無理矢理...".ToString();
                        break;
                    case 1:
                        languagetext.text = "Sally misunderstands that.. Michael is compulsory...".ToString();
                        break;
                    case 2:
                        languagetext.text = "\"Sally\"那个误解．..迈克尔为强制的...".ToString();
                        break;
                }
                break;
            case "saly_bookTanaText(Clone)":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "さっきのはサリー！？いや...まさかね...".ToString();
                        break;
                    case 1:
                        languagetext.text = "Is one a short while ago a Sally? No...No way...".ToString();
                        break;
                    case 2:
                        languagetext.text = "刚才的\"Sally\"!?哦...怎么说...".ToString();
                        break;
                }
                break;
            case "emilyGrassTableText(Clone)":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "違う...私は奪っていない。".ToString();
                        break;
                    case 1:
                        languagetext.text = "No...I don't take him away...".ToString();
                        break;
                    case 2:
                        languagetext.text = "不同的...我没夺取他。".ToString();
                        break;
                }
                break;
            // This case and the two below are the only keys here without the "_Text" ending.
            // "dengenButtonText" and "denchRejectButtoniText" must be matched exactly as spelled
            // in the case labels.
            case "reibouki_dengen_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "冷房機に電池は入っているようだ。".ToString();
                        break;
                    case 1:
                        languagetext.text = "battery is included in an air-conditioning machine.".ToString();
                        break;
                    case 2:
                        languagetext.text = "电池进入着冷气机。".ToString();
                        break;
                }
                break;
            // These two cases hold short labels for buttons. They are written through the same
            // Text reference as every other case, so the Text must sit on the button's label
            // object, not on the button itself.
            case "dengenButtonText":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電源を入れる".ToString();
                        break;
                    case 1:
                        languagetext.text = "turn on power".ToString();
                        break;
                    case 2:
                        languagetext.text = "打开电源".ToString();
                        break;
                }
                break;
            case "denchRejectButtoniText":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "電池を取る".ToString();
                        break;
                    case 1:
                        languagetext.text = "battery is taken".ToString();
                        break;
                    case 2:
                        languagetext.text = "取出电池".ToString();
                        break;
                }
                break;
            // The three nikki_Text cases each hold a multi-paragraph page, with \n\n separating
            // the dated entries. Each literal is joined with a trailing "\n" by +, so the finished
            // page ends with an extra line break.
            case "nikki_Text1":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "１月５日\n\n今日はルルとショッピングに行って洋服を買いに行った。\n待ちに待った限定品の洋服を買う為に５時間も並んで買って大変だったけど、売り切れにならずにルルと買えて嬉しかった。\nまた限定品が出たらルルを誘って買いに行こうかな。\nでも私が誘ってルルは一緒に行ってくれるだろうか...\n\n２月９日\n\n今日はルルに誘われて一緒に合コンに行った。\n毎回合コンは苦手で男の人と喋るの下手だし、今回も期待はしていなかったんだけど今日はマイケルと会って最高の１日だったわ。\n有名動画サイトの話で盛り上がって彼といてずっと楽しかったし初めて番号を交換した。\nまさか彼は動画サイトの投稿者だったなんてね。\n\n" + "\n";
                        break;
                    case 1:
                        languagetext.text = "January 5\n\nI went to a shopping with Ruru and went to buy clothes today.\nTo buy clothes of the limitation for which I was waiting, we also bought it in line for 5 hours, and it was serious.\nWithout becoming sold out, I was happy because I could buy it with Ruru.\nIf a limitation work goes out again, I'd like to invite Ruru and go to buy it.\nBut I ask, and does Ruru go together?\n\nFebruary 9\nI was invited to Ruru today and went to group dating together.\nI neither have liked talking group dating with a man each time nor expected it this time.\nI met Michael today, and it was the best 1 day.\nThat he was a contributor of an animation site really.\nHe said he was a contributor of a famous movie site.\n" + "\n";
                        break;
                    case 2:
                        languagetext.text = "１月５日\n\n今天與’Ruru’去買了西服。\n\n為了買持續等候的限定品的西服，5小時並列能買嚴重,不過，不成為全部售完與’Ruru’可以買很高興。\n如果再能賣限定品邀請’Ruru’去買嗎。\n但是我會引起’Ruru’一起去嗎？\n\n２月９日\n\n今天被’Ruru’邀請一起去了交友聯誼會。\n每回交友聯誼會是對男性說的事難對付。\n此次期待也沒做。\n但是今天是遇到’Michael’最高的1日。\n用有名視訊網站的話熱烈與他在一起快樂得多。\n第一次交換了號碼。\n怎麼說他是有名視訊網站的投稿者。\n" + "\n";
                        break;
                }
                break;
            // Because the text is set only once, each page of this multi-page text is a separate
            // object with its own key. None of them builds on another's content.
            case "nikki_Text2":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "４月２日\n今日からマイケルと付き合う事が出来た！\n彼といて楽しいし、かっこいいからフラれるのが怖いのもあったけど、思いきって告白したら良い返事をもらって飛び跳ねる位嬉しかった、凄く幸せ。\n\n７月２０日\nここ最近まではマイケルとよくデートに行っていたけど、最近は動画投稿やアルバイトで忙しいみたい。\n仕方ないか...彼は有名動画投稿者になるのが夢だから応援しなくちゃね。\n\n８月１０日\n彼の家に行こうとしたけど用事があるらしくて忙しいみたいなので、ずっと１人で好きなテレビ番組と動画サイトを見ていた。\nマイケルにメールしてみても返信がこない...\n家に行って様子を見に行った方がいいのだろうか..\n何故メールをすぐに返さないのか...寂しくなってきた...\n\n８月２４日\n.......ありえない...もう誰もしんじたくない...今日見た事を私は信じたくない........信じない...\n(途中からページが切れている。)\n" + "\n";
                        break;
                    case 1:
                        languagetext.text = "April 2\nIt was possible to associate with Michael from today!\nBecause I'm here with him, and it's very fun and cool.\nI was afraid to tell favorite expectation.\nBut if it was told, there was a good answer from him.\nVery happy.\n\nJuly 20\nUntil recently I stayed with Michael often, but recently I seem to be busy with video posting and part time job.\nIt can not be helped ... Let's support him because it is a dream to become a famous video contributor.\n\nAugust 10\nI tried to go to his house but I seem to have something to do.\nToday I was watching my favorite TV and video site alone by myself.\nEven if it's mailed to Michael, an answer doesn't come.\nIs it better to go home and go see the state?\n\nAugust 24\n....I do not believe ... I do not want to believe what happened today......\n(The page is torn from the middle.)\n" + "\n";
                        break;
                    case 2:
                        languagetext.text = "４月２日\n從今天開始我和麥可能交往！\n與他一起在很開心。\n我對他傳達喜歡的事可怕。\n但是下決心傳達得到就好了的回答非常高興。\n特別幸福。\n\n７月２０日\n到最近与’Michael’很好地一起在。\n但是最近由於視訊的投稿和打工好像忙。\n沒有辦法。\n他因為成為是有名的視訊投稿者夢所以支援。\n\n８月１０日\n想去他的家,不过他好象有事。\n为’Michael’发邮件回信也不来。\n最好是去家去观察情况吗？\n\n８月２４日\n不想相信...我不想相信今天的事情...\n(从途中页完着。)\n" + "\n";
                        break;
                }
                break;
            case "nikki_Text3":
                switch (Global.language)
                {
                    case 0:
                        // This Japanese page ends with + string.Empty instead of + "\n". Unlike
                        // the other two languages in this case, it gets no extra trailing line
                        // break from the concatenation.
                        languagetext.text = "途中から切れていた日記の内容のようだ。\n\n８月２５日\n眠れない…\n８月２４日にあった出来事の日が頭から離れない…\n学校の帰りの日に彼の家の近くで、たまたま彼の姿が見えたので話しかけようとしたらルルと２人でいてキスしている所を見てしまった...\nとっさの事で訳が分からなくて、見たくなくてその場から逃げてしまった。\nルルはマイケルの事興味が無かったはずなのに付き合っていたなんてね…\n明日この事を話した方がいいのだろうか。\nでも…この事を話す勇気が無い…\n凄く苛立って来た…\nマイケルは浮気するし、ルルには嘘をつかれていたのね…\n誰も信じられない…\nとりあえずエミリにこの事を話してみよう、ちゃんと聞いてくれるだろうか…\n\n８月２６日\n私はやってはいけない事をやってしまった…\n殺すつもりは無かった。\nエミリに話を聞いてもらっていたら、もう耐えられなくて自殺したくなってしまって包丁を手にしたららエミリが止めようとしたんんだけどど、苛立って魔が差してしまって…\nエミリをナイフで刺してしまっていた…\nもう手遅れみたいだだ、凄く頭が痛いいし何も考えたくない…\nこの日記を書いたら私もここにはいないでしょう…\n\nユルサナイ…マイケルもルルも呪ッテヤル\n\n" + string.Empty;
                        break;
                    case 1:
                        languagetext.text = "It is the contents of the diary that was torn from the middle.\n\nAugust 25\ncan not sleep…\nThe day of the event that was on August 24th will not leave my head ...\nWhen I was about to talk to him, I saw him in the house near his house on the day of my return home, Ruru and I were two people, I saw the place where I was kissing.\nI was near his house on a return day at school.\nHis form was seen by chance.\nIf I tried to apply talk to Michael, there were 2 people, Michael and Ruru.\nI have seen the place where Michael and Ruru are kissing.\nI didn't know what happened.\nI didn't want to see, and escaped from the place immediately....\nThat Ruru was associating... though she shouldn't be not interested in Michael.\nWill it be better to speak about this affair tomorrow?\nI was very angry.\nMichael was having an affair.\nLulu was telling a falsehood.\nIt can't be trusted.\nFirst I'll speak to Emily about this affair.\n\nAugust 26\nI have caused an event....\nI didn't have a mind to kill.\nEven if I had Emily hear talk, I wasn't satisfied.\nI'd like to commit suicide, and possessed a kitchen knife.\nBut Emily tried to stop, so I have stabbed by mistake.\nIt seems too late.I have a headache very much and wants to think nothing.\nIf this diary is written, I'm not here, either.\n\nIt isn't permitted.Michael and Ruru kill.\n" + "\n";
                        break;
                    case 2:
                        languagetext.text = "是从途中断的日记的内容。\n\n８月２５日\n失眠…\n8月24日相称的事情的星期日从头不相隔…\n学校的回来的日在他的家附近。\n因为偶然他的身姿显现出来打算搭话。\n我’Michael’和’Ruru’以2人在看了接吻的地方。\n我不明白是发生什么的。\n不想看从这个地方逃跑了。\n’Ruru’陪伴着应该没有’Michael’的事兴趣的。\n无法相信…\n首先在’Emily’上(里)试着说这个事情。\n\n８月２６日\n我不可做做了的事…\n打算杀没有。\n请对’Emily’听前面的日的话。\n说时心情不能值得想变得自杀所持了菜刀。\n搞错刺了’Emily’打算止住,不过。\n好象为时已晚。\n特别头痛不想什么都考虑…\n如果写这个日记我也会不在这里…\n\n不容許的，殺’Michael’和’Ruru’。\n" + "\n";
                        break;
                }
                break;
            // Every language of this letter frames the body with the same rows of hyphens and ends
            // with + "\n". The hyphen rows are ordinary characters laid out by the Text component
            // like any other text.
            case "emily_GrassTable_Text":
                switch (Global.language)
                {
                    case 0:
                        languagetext.text = "ルルと書かれている紙の裏にエミリからの手紙が書かれている。\n\n--------------------------------------------------------------\n\nルルへ\n\n私はあなたを許さない。\n\nサリーから聞いたんだけどあなたはマイケルを奪ったんだって？\n\n怒って家に帰って来て話を聞いてたんだけど急に包丁を持って自殺しようとしていたわ。\n\nそれで止めようとしたら...まさか刺されてしまうなんてね。\n\n幸せな家庭を築けた時にこうなってしまった事は許さない...\n\n殺してやる。\n\nエミリ\n\n--------------------------------------------------------------\n\n" + "\n";
                        break;
                    case 1:
                        // Inside this English literal, each \n\n places one blank line between
                        // paragraphs, in the same way as the Japanese and Chinese forms.
                        languagetext.text = "letter from Emily is written behind the paper written as Ruru.\n\n--------------------------------------------------------------\n\nTo Ruru\n\nI will not forgive you.\n\nIt was heard from Sally. Did you take Michael away?\n\nSally was angry and was back home.\n\nI have heard the story because I do not know the reason why Sally was angry.\n\nSally suddenly possessed a kitchen knife and tried to commit suicide.\n\nI tried to stop ... But ... I was bitten stabbed.\n\nI can not allow myself to be killed when I was able to build a happy family ...\n\nI will kill you.\n\nFrom Emily\n\n--------------------------------------------------------------\n\n" + "\n";
                        break;
                    case 2:
                        languagetext.text = "在被写'Ruru'的纸背面上来自'Emily'的信被写。\n\n--------------------------------------------------------------\n\n向Ruru\n\n我不宽恕你。\n\n是从’Sally’听,不过你即使夺去’Michael’的也的？\n\n发怒返回家听着话,不过忽然拿菜刀打算自杀。\n\n...如果又打算止住怎么说我被刺之类。\n\n能构筑幸福的家庭时不宽恕变成这样了的事...\n\n杀。\n\n'Emily'\n\n--------------------------------------------------------------\n\n" + "\n";
                        break;
                }
                // Any name not listed above reaches the end of the outer switch, which has no
                // default, so the Text keeps the string set in the editor. The component does
                // nothing else after Awake returns.
                break;
        }
    }
}
