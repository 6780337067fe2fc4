/// <summary>
/// State shared by every script. Each starting value is a fresh game's, the one that
/// hajimekara_saveDelete_GUI.YesButton resets it to. Arrays indexed from 1 leave index 0 unused.
/// </summary>
public class Global {
	// 0:日本語 1:英語 2:中国語
	public static int language = 0;

	/// <summary>
	/// camera_kanri.Awake sets this true and saves it under "Global.hajimekara" whenever the game
	/// scene wakes.
	/// </summary>
	public static bool hajimekara = false;
	/// <summary>
	/// Read by camera_kanri.Awake: when true, each saved key found replaces the value in memory,
	/// and a missing key leaves the value as it was.
	/// </summary>
	public static bool loadTrue = false;
	public static bool kakudaiTrue = false;
	/// <summary>
	/// While true, camera_kanri.Update drops every tap, so no 3D puzzle gets tapdown.
	/// </summary>
	public static bool koudouFuka = false;
	public static bool end = false;
	public static bool bed_kaicyuudentouTrue = false;
	public static bool windowOpenTrue = false;
	public static bool door_desk_hikidasiKey = false;
	public static bool reibouki_denchiTrue = false;
	public static bool reibouki_dengenTrue = false;
	public static bool pad_passNumber_atari = false;
	public static bool tana5_atari = false;
	public static bool red_yellow_green_blue_switchButton_atari = false;
	public static bool green_switchButton_atari = false;
	public static bool cyokinbako_open_true = false;
	public static bool clock_NotNejiTrue = false;
	public static bool tv_rimoconnumber_dengenTrue = false;
	public static bool tv_rimoconnumber_atari = false;
	public static bool kinko_atari = false;
	public static bool lightSwitch = false;

	/// <summary>
	/// Restored by camera_kanri.Awake on a load, as are the position and rotation numbers below.
	/// </summary>
	public static int hintNum = 1;
	public static int nowPositonNum = 1;
	public static int beforePositionNum = 1;
	public static int rotateNum = 0;
	public static int nowitemNum = 0;
	public static int clock_denchiValue = 1;
	public static int tv_rimocon_denchiValue = 1;
	public static int tv_rimoconNowNumber = 0;
	public static int tana5_NowValue_count = 1;
	public static int green_switchButton_count = 1;
	public static int red_yellow_green_blue_switchButton_count = 1;
	public static int tv_rimoconnumber_count = 1;
	public static int kinko_rotateNum = 1;
	public static int kinko_rightRoate_count = 0;
	public static int kinko_leftRoate_count = 0;

	/// <summary>
	/// Saved one place to a key, as "Global.itemGetNum[3]"; camera_kanri.loadArray walks every
	/// place, index 0 included.
	/// </summary>
	public static bool[] itemGetNum = new bool[10];//アイテム1～9
	public static bool[] hintTrue = new bool[11];//ヒント1～10
	public static bool[] door_desk_hikidasiTrue = new bool[3];
	public static bool[] rightTana_hikidasiTrue = new bool[3];
	public static bool[] Tana5_hikidasiTrue = new bool[5];
	public static bool[] kinko_seikaiTrue = new bool[5];
	public static bool[] monster_Trigger = new bool[5];

	/// <summary>
	/// Restored place by place on a load, like itemGetNum.
	/// </summary>
	public static int[] globalButtonItemNum = new int[10];//アイテム欄1～9
	public static int[] pad_passNumber = new int[4];
	/// <summary>
	/// Same length as tana5_NowValue_atariValue, so the two can be compared place by place.
	/// </summary>
	public static int[] tana5_NowValue = new int[8];
	public static int[] green_switchButton = new int[7];
	public static int[] red_yellow_green_blue_switchButton = new int[7];
	public static int[] tv_rimoconnumber = new int[7];

	// 答え: tana5's eight moves use all eight places; the three six-step codes leave a seventh unused.
	public static int[] tana5_NowValue_atariValue = {2, 6, 4, 1, 8, 5, 3, 7};
	public static int[] green_switchButton_atariValue = {3, 1, 4, 1, 5, 2, 0};
	public static int[] red_yellow_green_blue_switchButton_atariValue = {1, 3, 2, 4, 4, 1, 0};
	public static int[] tv_rimoconnumber_atariValue = {3, 7, 1, 12, 5, 9, 0};
}
