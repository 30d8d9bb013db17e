/*
 * Places the children of ten parent objects at hand-authored world positions, one row of position
 * tables at a time. Start sizes seventy position arrays from the child counts of groups[0] to
 * groups[9]. It fills the first fifty-six from literal tables chosen by the value of
 * gameDb.getTheme(), then calls grp1Set through grp10Set once each. Each grpNSet keeps its own
 * call counter: its first five calls read the tables N, N + 10, N + 20, N + 30 and N + 40 in turn,
 * and every call from the sixth on reuses table N + 50. Placement adds fixed y and z offsets to
 * every child and an extra x offset to the last child only, and a static instance field lets other
 * scripts reach the component once Start has run.
 */
using UnityEngine;

/// <summary>
/// Holds the position tables, the per-group call counters and the three offsets as instance state
/// shared between Start and the ten grpNSet methods; Update does not touch any of it. Tables are
/// addressed by name, not by index: table N, where N = 10r + c and c runs from 1 to 10, belongs to
/// groups[c - 1] and is read on call r + 1 of grpcSet. For example, group23Pos serves groups[2] on
/// the third call of grp3Set, and group20Pos serves groups[9] on the second call of grp10Set.
/// </summary>
public class prefabManager : MonoBehaviour {

	
	/// <summary>
	/// Parents whose children get moved. Start and the grpNSet methods index entries 0 through 9
	/// directly, so the array needs at least ten entries or Start throws IndexOutOfRangeException
	/// before any table is built. Each entry's child count, read once in Start, fixes the length of
	/// every position array tied to that parent. The literal tables hold eight points each, so a
	/// parent with more than eight children makes a copy loop in Start read past its table and
	/// throw.
	/// </summary>
	public GameObject[] groups;
	/// <summary>
	/// Row one of the position sets: group1Pos to group10Pos hold the first placement for groups[0]
	/// to groups[9], applied when Start calls the grpNSet methods. HideInInspector keeps these
	/// public arrays out of the Inspector; their length and contents are set in Start.
	/// </summary>
	[HideInInspector]
	public Vector3[] group1Pos;
	[HideInInspector]
	public Vector3[] group2Pos;
	[HideInInspector]
	public Vector3[] group3Pos;
	[HideInInspector]
	public Vector3[] group4Pos;
	[HideInInspector]
	public Vector3[] group5Pos;
	[HideInInspector]
	public Vector3[] group6Pos;
	[HideInInspector]
	public Vector3[] group7Pos;
	[HideInInspector]
	public Vector3[] group8Pos;
	[HideInInspector]
	public Vector3[] group9Pos;
	[HideInInspector]
	public Vector3[] group10Pos;
	/// <summary>
	/// Row two, group11Pos to group20Pos: the second placement for groups[0] to groups[9], picked
	/// when the matching grpNSet finds its counter at 1, which is the first call made after Start.
	/// </summary>
	[HideInInspector]
	public Vector3[] group11Pos;
	[HideInInspector]
	public Vector3[] group12Pos;
	[HideInInspector]
	public Vector3[] group13Pos;
	[HideInInspector]
	public Vector3[] group14Pos;
	[HideInInspector]
	public Vector3[] group15Pos;
	[HideInInspector]
	public Vector3[] group16Pos;
	[HideInInspector]
	public Vector3[] group17Pos;
	[HideInInspector]
	public Vector3[] group18Pos;
	[HideInInspector]
	public Vector3[] group19Pos;
	[HideInInspector]
	public Vector3[] group20Pos;
	/// <summary>
	/// Row three, group21Pos to group30Pos, picked when the matching counter is 2.
	/// </summary>
	[HideInInspector]
	public Vector3[] group21Pos;
	[HideInInspector]
	public Vector3[] group22Pos;
	[HideInInspector]
	public Vector3[] group23Pos;
	[HideInInspector]
	public Vector3[] group24Pos;
	[HideInInspector]
	public Vector3[] group25Pos;
	[HideInInspector]
	public Vector3[] group26Pos;
	[HideInInspector]
	public Vector3[] group27Pos;
	[HideInInspector]
	public Vector3[] group28Pos;
	[HideInInspector]
	public Vector3[] group29Pos;
	[HideInInspector]
	public Vector3[] group30Pos;
	/// <summary>
	/// Row four, group31Pos to group40Pos, picked when the matching counter is 3.
	/// </summary>
	[HideInInspector]
	public Vector3[] group31Pos;
	[HideInInspector]
	public Vector3[] group32Pos;
	[HideInInspector]
	public Vector3[] group33Pos;
	[HideInInspector]
	public Vector3[] group34Pos;
	[HideInInspector]
	public Vector3[] group35Pos;
	[HideInInspector]
	public Vector3[] group36Pos;
	[HideInInspector]
	public Vector3[] group37Pos;
	[HideInInspector]
	public Vector3[] group38Pos;
	[HideInInspector]
	public Vector3[] group39Pos;
	[HideInInspector]
	public Vector3[] group40Pos;
	/// <summary>
	/// Row five, group41Pos to group50Pos, picked when the matching counter is 4. This is the last
	/// row that is read exactly once per group.
	/// </summary>
	[HideInInspector]
	public Vector3[] group41Pos;
	[HideInInspector]
	public Vector3[] group42Pos;
	[HideInInspector]
	public Vector3[] group43Pos;
	[HideInInspector]
	public Vector3[] group44Pos;
	[HideInInspector]
	public Vector3[] group45Pos;
	[HideInInspector]
	public Vector3[] group46Pos;
	[HideInInspector]
	public Vector3[] group47Pos;
	[HideInInspector]
	public Vector3[] group48Pos;
	[HideInInspector]
	public Vector3[] group49Pos;
	[HideInInspector]
	public Vector3[] group50Pos;
	/// <summary>
	/// Row six, group51Pos to group60Pos, is taken by the else branch of each grpNSet. It therefore
	/// serves the sixth call and every call after it, so a group that keeps being advanced stays on
	/// these positions.
	/// </summary>
	[HideInInspector]
	public Vector3[] group51Pos;
	[HideInInspector]
	public Vector3[] group52Pos;
	[HideInInspector]
	public Vector3[] group53Pos;
	[HideInInspector]
	public Vector3[] group54Pos;
	[HideInInspector]
	public Vector3[] group55Pos;
	[HideInInspector]
	public Vector3[] group56Pos;
	[HideInInspector]
	public Vector3[] group57Pos;
	[HideInInspector]
	public Vector3[] group58Pos;
	[HideInInspector]
	public Vector3[] group59Pos;
	[HideInInspector]
	public Vector3[] group60Pos;
	[HideInInspector]
	public Vector3[] group61Pos;
	[HideInInspector]
	public Vector3[] group62Pos;
	[HideInInspector]
	public Vector3[] group63Pos;
	[HideInInspector]
	public Vector3[] group64Pos;
	[HideInInspector]
	public Vector3[] group65Pos;
	[HideInInspector]
	public Vector3[] group66Pos;
	[HideInInspector]
	public Vector3[] group67Pos;
	[HideInInspector]
	public Vector3[] group68Pos;
	[HideInInspector]
	public Vector3[] group69Pos;
	[HideInInspector]
	public Vector3[] group70Pos;

	/// <summary>
	/// Per-group call counters, one for each grpNSet, starting at the default 0. Each grpNSet reads
	/// its counter to choose a row and then increments it, so the value equals the number of calls
	/// made so far. Values of 5 and above all select row six, and nothing in this class resets
	/// them.
	/// </summary>
	int grp1Inc;
	int grp2Inc;
	int grp3Inc;
	int grp4Inc;
	int grp5Inc;
	int grp6Inc;
	int grp7Inc;
	int grp8Inc;
	int grp9Inc;
	/// <summary>
	/// Counter for grp10Set and groups[9]. The ten counters move independently, so different
	/// parents can sit on different rows at the same time.
	/// </summary>
	int grp10Inc;


	/// <summary>
	/// Depth added to each placed child's z. Every table entry has z = 0, so every child placed by
	/// a grpNSet ends at z = 5.5.
	/// </summary>
	[HideInInspector]
	float zoff = 5.5f;
	/// <summary>
	/// Added to every table y before placement. A table point at y = -6.5 lands at y = -2.5, and
	/// one at 0.2419281 lands at 4.2419281.
	/// </summary>
	float yoff = 4f;
	/// <summary>
	/// Added to x only for the last child of a group, the one at index childCount - 1. With eight
	/// children under groups[0] and theme 0, table point eight at x = 120.5326 lands at x =
	/// 220.5326, while the other seven children keep their table x.
	/// </summary>
	float xoff = 100f;


	/// <summary>
	/// Static handle to the component, assigned in Start. It stays null until Start has run on a
	/// prefabManager, and if several exist, the last one whose Start runs is the one stored. Other
	/// code can call grp1Set to grp10Set through it.
	/// </summary>
	public static prefabManager instance;
	// Use this for initialization
	void Start () {
		// Start does all the table work in one pass: it stores the instance, sizes the arrays,
		// fills fifty-six of them from theme tables, and then places each of the ten groups at its
		// row-one positions. The grpNSet calls at the end read the filled tables, so they must
		// stay after the last copy loop.
		instance = this;
		// Each array takes its length from the child count of the parent that will use it, so a
		// grpNSet can copy any of its rows into a buffer of the same size. With eight children
		// under groups[0], group1Pos gets eight zeroed entries here, which the first copy loop
		// below overwrites.
		group1Pos = new Vector3[groups[0].transform.childCount];
		group2Pos = new Vector3[groups[1].transform.childCount];
		group3Pos = new Vector3[groups[2].transform.childCount];
		group4Pos = new Vector3[groups[3].transform.childCount];
		group5Pos = new Vector3[groups[4].transform.childCount];
		group6Pos = new Vector3[groups[5].transform.childCount];
		group7Pos = new Vector3[groups[6].transform.childCount];
		group8Pos = new Vector3[groups[7].transform.childCount];
		group9Pos = new Vector3[groups[8].transform.childCount];
		group10Pos = new Vector3[groups[9].transform.childCount];

		// Row two walks the same parent order, groups[0] to groups[9], so group11Pos has exactly
		// group1Pos's length, group12Pos matches group2Pos, and so on.
		group11Pos = new Vector3[groups[0].transform.childCount];
		group12Pos = new Vector3[groups[1].transform.childCount];
		group13Pos = new Vector3[groups[2].transform.childCount];
		group14Pos = new Vector3[groups[3].transform.childCount];
		group15Pos = new Vector3[groups[4].transform.childCount];
		group16Pos = new Vector3[groups[5].transform.childCount];
		group17Pos = new Vector3[groups[6].transform.childCount];
		group18Pos = new Vector3[groups[7].transform.childCount];
		group19Pos = new Vector3[groups[8].transform.childCount];
		group20Pos = new Vector3[groups[9].transform.childCount];

		// Row three is sized the same way, which keeps group21Pos the same length as group1Pos.
		group21Pos = new Vector3[groups[0].transform.childCount];
		group22Pos = new Vector3[groups[1].transform.childCount];
		group23Pos = new Vector3[groups[2].transform.childCount];
		group24Pos = new Vector3[groups[3].transform.childCount];
		group25Pos = new Vector3[groups[4].transform.childCount];
		group26Pos = new Vector3[groups[5].transform.childCount];
		group27Pos = new Vector3[groups[6].transform.childCount];
		group28Pos = new Vector3[groups[7].transform.childCount];
		group29Pos = new Vector3[groups[8].transform.childCount];
		group30Pos = new Vector3[groups[9].transform.childCount];

		// Rows four and five follow the same pattern. If a row were sized from a different parent,
		// the grpNSet that reads it would need to change too, because its copy loops are bounded
		// by the length of its row-one array.
		group31Pos = new Vector3[groups[0].transform.childCount];
		group32Pos = new Vector3[groups[1].transform.childCount];
		group33Pos = new Vector3[groups[2].transform.childCount];
		group34Pos = new Vector3[groups[3].transform.childCount];
		group35Pos = new Vector3[groups[4].transform.childCount];
		group36Pos = new Vector3[groups[5].transform.childCount];
		group37Pos = new Vector3[groups[6].transform.childCount];
		group38Pos = new Vector3[groups[7].transform.childCount];
		group39Pos = new Vector3[groups[8].transform.childCount];
		group40Pos = new Vector3[groups[9].transform.childCount];

		group41Pos = new Vector3[groups[0].transform.childCount];
		group42Pos = new Vector3[groups[1].transform.childCount];
		group43Pos = new Vector3[groups[2].transform.childCount];
		group44Pos = new Vector3[groups[3].transform.childCount];
		group45Pos = new Vector3[groups[4].transform.childCount];
		group46Pos = new Vector3[groups[5].transform.childCount];
		group47Pos = new Vector3[groups[6].transform.childCount];
		group48Pos = new Vector3[groups[7].transform.childCount];
		group49Pos = new Vector3[groups[8].transform.childCount];
		group50Pos = new Vector3[groups[9].transform.childCount];

		// Row six sizes the arrays read by the else branch of each grpNSet.
		group51Pos = new Vector3[groups[0].transform.childCount];
		group52Pos = new Vector3[groups[1].transform.childCount];
		group53Pos = new Vector3[groups[2].transform.childCount];
		group54Pos = new Vector3[groups[3].transform.childCount];
		group55Pos = new Vector3[groups[4].transform.childCount];
		group56Pos = new Vector3[groups[5].transform.childCount];
		group57Pos = new Vector3[groups[6].transform.childCount];
		group58Pos = new Vector3[groups[7].transform.childCount];
		group59Pos = new Vector3[groups[8].transform.childCount];
		group60Pos = new Vector3[groups[9].transform.childCount];

		group61Pos = new Vector3[groups[0].transform.childCount];
		group62Pos = new Vector3[groups[1].transform.childCount];
		group63Pos = new Vector3[groups[2].transform.childCount];
		group64Pos = new Vector3[groups[3].transform.childCount];
		group65Pos = new Vector3[groups[4].transform.childCount];
		group66Pos = new Vector3[groups[5].transform.childCount];
		group67Pos = new Vector3[groups[6].transform.childCount];
		group68Pos = new Vector3[groups[7].transform.childCount];
		group69Pos = new Vector3[groups[8].transform.childCount];
		group70Pos = new Vector3[groups[9].transform.childCount];


		// posTempArr is scratch space for the table copies below. Each theme branch assigns a new
		// array of eight literals, and the loop that follows copies the leading entries into one
		// position set.
		Vector3[] posTempArr = new Vector3[groups[0].transform.childCount];
		// Values 0, 1 and 3 have their own tables, and any other value, 2 included, falls into the
		// else table. gameDb.getTheme() is called again for each comparison and for each of the
		// fifty-six tables. Entry i of the chosen table becomes the position of child i of the
		// group; the offsets are added later, in grp1Set.
		if(gameDb.getTheme() == 0)
		{
			// Theme 0, row one of groups[0]: x rises by roughly five units per entry, from
			// 85.11021 to 120.5326. The eighth entry is the one grp1Set shifts by xoff when the
			// parent has eight children.
			posTempArr = new Vector3[]
			{
				new Vector3(85.11021f, 0.2419281f, 0),
				new Vector3(90.96436f, 0.8339911f, 0),
				new Vector3(95.89363f, 1.886688f, 0),
				new Vector3(100.8229f, 2.939385f, 0),
				new Vector3(105.4582f, 2.579467f, 0),
				new Vector3(110.0201f, 1.72593f, 0),
				new Vector3(115.7061f, 1.263927f, 0),
				new Vector3(120.5326f, 0.5025535f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			// Theme 1 version of the same set. The first four entries end below y = 0 even after
			// yoff; for example, -4.784497 becomes -0.784497.
			posTempArr = new Vector3[]
			{
				new Vector3(85.4231f, -4.784497f, 0),
				new Vector3(90.22423f, -4.71399f, 0),
				new Vector3(95.15182f, -4.95539f, 0),
				new Vector3(100.0794f, -5.196789f, 0),
				new Vector3(105.8802f, -3.552139f, 0),
				new Vector3(110.6954f, -1.428434f, 0),
				new Vector3(115.3286f, -1.51555f, 0),
				new Vector3(120.8337f, -1.966861f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			// Theme 3 table: y dips to -19.43267 at the fourth entry and then climbs to -6.387358.
			// After yoff, that fourth child sits at y = -15.43267.
			posTempArr = new Vector3[]
			{
				new Vector3(85.24051f, -10.12693f, 0),
				new Vector3(90.23183f, -14.34671f, 0),
				new Vector3(95.22314f, -17.68171f, 0),
				new Vector3(100.2145f, -19.43267f, 0),
				new Vector3(105.2028f, -19.1613f, 0),
				new Vector3(110.1891f, -16.60392f, 0),
				new Vector3(115.1754f, -12.1183f, 0),
				new Vector3(120.1617f, -6.387358f, 0),
			};
		}
		else
		{
			// Fallback table for every theme value not matched above.
			posTempArr = new Vector3[]
			{
				new Vector3(85.11525f, 1.144761f, 0),
				new Vector3(90.77536f, 1.490319f, 0),
				new Vector3(95.62132f, 0.1494017f, 0),
				new Vector3(100.4673f, -1.640525f, 0),
				new Vector3(105.2087f, -1.794669f, 0),
				new Vector3(110.7102f, 0.4169903f, 0),
				new Vector3(115.3866f, 0.8168745f, 0),
				new Vector3(120.2009f, -0.1868339f, 0),
			};
		}
		// Copies only as many points as groups[0] has children. With eight children every entry is
		// used, and with five, entries 5 to 7 are dropped. With more than eight, posTempArr[8] is
		// out of range and Start throws IndexOutOfRangeException, so the later tables and the
		// grpNSet calls never run.
		for(int i = 0; i <group1Pos.Length; i++)
		{
			group1Pos[i] = posTempArr[i];
		}

		// group2Pos, the first placement for groups[1] through grp2Set. The theme 0 and theme 1
		// tables are straight lines. Under theme 0, x steps exactly 5 from 185.0249 and y stays at
		// -3.0458684, so after yoff every child of groups[1] sits at y = 0.9541316. Theme 3 starts
		// further back, at x = 165.1014.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(185.0249f, -3.0458684f, 0),
				new Vector3(190.0249f, -3.0458684f, 0),
				new Vector3(195.0249f, -3.0458684f, 0),
				new Vector3(200.0249f, -3.0458684f, 0),
				new Vector3(205.0249f, -3.0458684f, 0),
				new Vector3(210.0249f, -3.0458684f, 0),
				new Vector3(215.0249f, -3.0458684f, 0),
				new Vector3(220.0249f, -3.0458684f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(185.2709f, -3.521973f, 0),
				new Vector3(190.2709f, -3.521973f, 0),
				new Vector3(195.2709f, -3.521973f, 0),
				new Vector3(200.2709f, -3.521973f, 0),
				new Vector3(205.2709f, -3.521973f, 0),
				new Vector3(210.2709f, -3.521973f, 0),
				new Vector3(215.2709f, -3.521973f, 0),
				new Vector3(220.2709f, -3.521973f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(165.1014f, 12.71916f, 0),
				new Vector3(170.1014f, 13.07735f, 0),
				new Vector3(175.1014f, 13.41453f, 0),
				new Vector3(180.1014f, 13.69769f, 0),
				new Vector3(185.1014f, 13.89913f, 0),
				new Vector3(190.1014f, 13.99911f, 0),
				new Vector3(195.1014f, 14.10362f, 0),
				new Vector3(200.1014f, 14.67495f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(185.4907f, 0.08431053f, 0),
				new Vector3(190.2723f, 0.5282202f, 0),
				new Vector3(195.2152f, -0.1428704f, 0),
				new Vector3(200.1031f, -0.4982896f, 0),
				new Vector3(205.704f, -1.965873f, 0),
				new Vector3(210.428f, -2.578819f, 0),
				new Vector3(215.3786f, -2.247441f, 0),
				new Vector3(220.3293f, -1.8051f, 0),
			};
		}
		// Bounded by group2Pos.Length, which came from groups[1]'s child count, so the same
		// eight-entry limit applies to this parent.
		for(int i = 0; i <group2Pos.Length; i++)
		{
			group2Pos[i] = posTempArr[i];
		}

		// group3Pos, groups[2]'s first placement. Under theme 3, y climbs steadily from 24.87029
		// to 32.65115. The first child lands at (245.1014, 28.87029, 5.5), and with eight children
		// the last lands at (380.1014, 36.65115, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(285.5775f, -0.5631533f, 0),
				new Vector3(290.5406f, -1.603732f, 0),
				new Vector3(295.5038f, -2.267063f, 0),
				new Vector3(300.4304f, -1.857376f, 0),
				new Vector3(305.348f, -0.4461546f, 0),
				new Vector3(310.2655f, 0.9650669f, 0),
				new Vector3(315.1608f, 1.374833f, 0),
				new Vector3(320.9287f, 0.5067139f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(285.3193f, -4.052661f, 0),
				new Vector3(290.2728f, -3.641731f, 0),
				new Vector3(295.2263f, -3.333886f, 0),
				new Vector3(300.888f, -3.436386f, 0),
				new Vector3(305.559f, -3.661901f, 0),
				new Vector3(310.2299f, -3.77466f, 0),
				new Vector3(315.0346f, -3.275871f, 0),
				new Vector3(320.8002f, -2.109571f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(245.1014f, 24.87029f, 0),
				new Vector3(250.1014f, 25.35217f, 0),
				new Vector3(255.1014f, 26.22408f, 0),
				new Vector3(260.1014f, 27.40066f, 0),
				new Vector3(265.1014f, 28.76675f, 0),
				new Vector3(270.1014f, 30.18863f, 0),
				new Vector3(275.1014f, 31.5271f, 0),
				new Vector3(280.1014f, 32.65115f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(285.666f, -2.483961f, 0),
				new Vector3(290.2401f, -0.5471959f, 0),
				new Vector3(295.9352f, 0.1553326f, 0),
				new Vector3(300.853f, 0.9981661f, 0),
				new Vector3(305.7709f, 1.49128f, 0),
				new Vector3(310.5001f, 0.5727215f, 0),
				new Vector3(315.2292f, -0.9972878f, 0),
				new Vector3(320.8716f, -1.068902f, 0),
			};
		}
		// Same child-count bound, here from groups[2]; a parent with fewer than eight children
		// leaves the trailing table entries unused.
		for(int i = 0; i <group3Pos.Length; i++)
		{
			group3Pos[i] = posTempArr[i];
		}

		// group4Pos for groups[3]. Theme 1 example: the first entry (405.9653, -1.457455, 0)
		// becomes (405.9653, 2.542545, 5.5) once grp4Set adds yoff and zoff.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(405.2735f, 0.3760548f, 0),
				new Vector3(410.1467f, -0.1872206f, 0),
				new Vector3(415.02f, -0.7929869f, 0),
				new Vector3(420.8776f, -1.035841f, 0),
				new Vector3(425.7993f, -0.5675097f, 0),
				new Vector3(430.7209f, 0.3040562f, 0),
				new Vector3(435.6426f, 1.068304f, 0),
				new Vector3(440.5366f, 1.2766f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(405.9653f, -1.457455f, 0),
				new Vector3(410.8636f, -1.666884f, 0),
				new Vector3(415.6142f, -3.171112f, 0),
				new Vector3(420.3647f, -5.179033f, 0),
				new Vector3(425.1735f, -5.528037f, 0),
				new Vector3(430.0695f, -4.762519f, 0),
				new Vector3(435.9449f, -4.093285f, 0),
				new Vector3(440.5138f, -4.220315f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(325.1014f, 33.61545f, 0),
				new Vector3(330.1014f, 33.57072f, 0),
				new Vector3(335.1014f, 33.53891f, 0),
				new Vector3(340.1014f, 33.52312f, 0),
				new Vector3(345.1014f, 33.48268f, 0),
				new Vector3(350.1014f, 33.24926f, 0),
				new Vector3(355.1014f, 32.82691f, 0),
				new Vector3(360.1014f, 32.25697f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(405.8333f, 0.201499f, 0),
				new Vector3(410.6371f, -0.80235f, 0),
				new Vector3(415.4409f, -1.554379f, 0),
				new Vector3(420.3243f, -1.944069f, 0),
				new Vector3(425.2275f, -2.727907f, 0),
				new Vector3(430.0922f, -2.774891f, 0),
				new Vector3(435.8991f, -2.484949f, 0),
				new Vector3(440.7382f, -2.349933f, 0),
			};
		}
		for(int i = 0; i <group4Pos.Length; i++)
		{
			group4Pos[i] = posTempArr[i];
		}
		
		// group5Pos for groups[4], placed by the first grp5Set call in Start. The first entry of
		// the else table has y = -1.110561 and ends at 2.889439.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(525.4562f, 2.087749f, 0),
				new Vector3(530.2197f, 0.7001667f, 0),
				new Vector3(535.9359f, -1.437994f, 0),
				new Vector3(540.6993f, -2.391445f, 0),
				new Vector3(545.5556f, -1.822509f, 0),
				new Vector3(550.4351f, 0.08308983f, 0),
				new Vector3(555.3146f, 1.820592f, 0),
				new Vector3(560.1628f, 2.095794f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(525.1782f, -2.179991f, 0),
				new Vector3(530.8661f, -2.40826f, 0),
				new Vector3(535.5065f, -2.767359f, 0),
				new Vector3(540.2057f, -2.838943f, 0),
				new Vector3(545.9507f, -2.670624f, 0),
				new Vector3(550.7382f, -2.583021f, 0),
				new Vector3(555.3923f, -2.542058f, 0),
				new Vector3(560.0465f, -2.489435f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(405.8269f, 26.69662f, 0),
				new Vector3(410.7289f, 24.88993f, 0),
				new Vector3(415.6309f, 22.82912f, 0),
				new Vector3(420.5328f, 20.70816f, 0),
				new Vector3(425.4348f, 18.72668f, 0),
				new Vector3(430.3367f, 17.07114f, 0),
				new Vector3(435.2387f, 15.89737f, 0),
				new Vector3(440.1406f, 15.31584f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(525.7508f, -1.110561f, 0),
				new Vector3(530.3804f, 0.1563997f, 0),
				new Vector3(535.0521f, 0.5142136f, 0),
				new Vector3(540.734f, 1.296673f, 0),
				new Vector3(545.469f, 1.82069f, 0),
				new Vector3(550.3572f, 1.358492f, 0),
				new Vector3(555.2836f, 0.01143551f, 0),
				new Vector3(560.2101f, -0.7097759f, 0),
			};
		}
		for(int i = 0; i <group5Pos.Length; i++)
		{
			group5Pos[i] = posTempArr[i];
		}

		// group6Pos for groups[5]. In the else table every y is -6.5 except the fourth, which is
		// -2.5. After yoff the fourth child stands at y = 1.5 and the rest at y = -2.5, and the
		// eighth entry, x = 680.2101, becomes 780.2101 as the last child.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(645.3682f, 2.557455f, 0),
				new Vector3(650.3071f, 2.004008f, 0),
				new Vector3(655.2458f, 0.6678696f, 0),
				new Vector3(660.1846f, -0.6682701f, 0),
				new Vector3(665.1235f, -1.221717f, 0),
				new Vector3(670.8818f, -0.3975983f, 0),
				new Vector3(675.6804f, 1.043868f, 0),
				new Vector3(680.479f, 2.197118f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(645.8833f, -3.012742f, 0),
				new Vector3(650.7332f, -2.672305f, 0),
				new Vector3(655.6044f, -1.894022f, 0),
				new Vector3(660.5192f, -1.744179f, 0),
				new Vector3(665.4629f, -1.497702f, 0),
				new Vector3(670.4066f, -1.279428f, 0),
				new Vector3(675.2585f, -1.745849f, 0),
				new Vector3(680.0492f, -3.764256f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(505.1014f, 28.80635f, 0),
				new Vector3(510.1014f, 28.75736f, 0),
				new Vector3(515.1014f, 28.70049f, 0),
				new Vector3(520.1014f, 28.64129f, 0),
				new Vector3(525.1014f, 28.58556f, 0),
				new Vector3(530.1014f, 28.53876f, 0),
				new Vector3(535.1014f, 28.50547f, 0),
				new Vector3(540.1014f, 28.48895f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(645.2101f, -6.5f, 0),
				new Vector3(650.2101f, -6.5f, 0),
				new Vector3(655.2101f, -6.5f, 0),
				new Vector3(660.2101f, -2.5f, 0),
				new Vector3(665.2101f, -6.5f, 0),
				new Vector3(670.2101f, -6.5f, 0),
				new Vector3(675.2101f, -6.5f, 0),
				new Vector3(680.2101f, -6.5f, 0),
			};
		}
		for(int i = 0; i <group6Pos.Length; i++)
		{
			group6Pos[i] = posTempArr[i];
		}

		// group7Pos for groups[6]. Theme 1 is flat at y = 2, with x stepping 5 from 785.5344. Its
		// children land at y = 6, and with eight children the last lands at x = 920.5344.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(785.1125f, -4.949047f, 0),
				new Vector3(790.9459f, -3.997242f, 0),
				new Vector3(795.807f, -2.550602f, 0),
				new Vector3(800.6682f, -1.865362f, 0),
				new Vector3(805.6631f, -1.851244f, 0),
				new Vector3(810.6581f, -1.817158f, 0),
				new Vector3(815.6531f, -1.783073f, 0),
				new Vector3(820.6481f, -1.768955f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(785.5344f, 2f, 0),
				new Vector3(790.5344f, 2f, 0),
				new Vector3(795.5344f, 2f, 0),
				new Vector3(800.5344f, 2f, 0),
				new Vector3(805.5344f, 2f, 0),
				new Vector3(810.5344f, 2f, 0),
				new Vector3(815.5344f, 2f, 0),
				new Vector3(820.5344f, 2f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(605.1014f, 21.77178f, 0),
				new Vector3(610.1014f, 23.26619f, 0),
				new Vector3(615.1014f, 24.52122f, 0),
				new Vector3(620.1014f, 25.20059f, 0),
				new Vector3(625.1014f, 25.43887f, 0),
				new Vector3(630.1014f, 26.44751f, 0),
				new Vector3(635.1014f, 28.09759f, 0),
				new Vector3(640.1014f, 29.94699f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(785.4703f, -6.5f, 0),
				new Vector3(790.2101f, -6.5f, 0),
				new Vector3(795.2101f, -6.5f, 0),
				new Vector3(800.2101f, -6.5f, 0),
				new Vector3(805.2101f, -6.5f, 0),
				new Vector3(810.2101f, -4.5f, 0),
				new Vector3(815.2101f, -9.5f, 0),
				new Vector3(820.2101f, -6.5f, 0),
			};
		}
		for(int i = 0; i <group7Pos.Length; i++)
		{
			group7Pos[i] = posTempArr[i];
		}

		
		// group8Pos for groups[7]. In the else table only the first entry is raised (y = 1, placed
		// at y = 5); the other seven sit at -6.5 and are placed at y = -2.5.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(925.782f, -6.191387f, 0),
				new Vector3(930.6826f, -6.219104f, 0),
				new Vector3(935.524f, -5.791379f, 0),
				new Vector3(940.3654f, -5.188787f, 0),
				new Vector3(945.2068f, -4.841835f, 0),
				new Vector3(950.93f, -4.370457f, 0),
				new Vector3(955.6848f, -3.398264f, 0),
				new Vector3(960.4396f, -2.778526f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(925.2885f, 1.610371f, 0),
				new Vector3(930.2086f, 1.554262f, 0),
				new Vector3(935.103f, 0.05967903f, 0),
				new Vector3(940.9761f, -1.557594f, 0),
				new Vector3(945.6721f, -1.416658f, 0),
				new Vector3(950.3183f, -0.9040585f, 0),
				new Vector3(955.8749f, -0.5606728f, 0),
				new Vector3(960.4261f, 1.314541f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(705.1014f, 23.85791f, 0),
				new Vector3(710.1014f, 26.52786f, 0),
				new Vector3(715.0439f, 26.25833f, 0),
				new Vector3(720.9288f, 22.37959f, 0),
				new Vector3(725.8329f, 17.09683f, 0),
				new Vector3(730.737f, 11.26003f, 0),
				new Vector3(735.6411f, 6.247606f, 0),
				new Vector3(740.5452f, 3.243274f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(925.2101f, 1f, 0),
				new Vector3(930.2101f, -6.5f, 0),
				new Vector3(935.2101f, -6.5f, 0),
				new Vector3(940.2101f, -6.5f, 0),
				new Vector3(945.2101f, -6.5f, 0),
				new Vector3(950.2101f, -6.5f, 0),
				new Vector3(955.2101f, -6.5f, 0),
				new Vector3(960.2101f, -6.5f, 0),
			};
		}
		for(int i = 0; i <group8Pos.Length; i++)
		{
			group8Pos[i] = posTempArr[i];
		}

		// group9Pos for groups[8]. Theme 0 example: the first entry's y = -3.513411 is placed at
		// 0.486589. The eighth entry, (1100.46, -3.425428), becomes (1200.46, 0.574572, 5.5) as
		// the last child.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1065.08f, -3.513411f, 0),
				new Vector3(1070.883f, -2.879568f, 0),
				new Vector3(1075.719f, -2.626045f, 0),
				new Vector3(1080.447f, -3.211927f, 0),
				new Vector3(1085.175f, -4.503954f, 0),
				new Vector3(1090.849f, -5.549773f, 0),
				new Vector3(1095.646f, -5.061279f, 0),
				new Vector3(1100.46f, -3.425428f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1065.163f, 1.348404f, 0),
				new Vector3(1070.789f, 2.626783f, 0),
				new Vector3(1075.534f, 3.166941f, 0),
				new Vector3(1080.506f, 3.063271f, 0),
				new Vector3(1085.478f, 2.911724f, 0),
				new Vector3(1090.418f, 2.815063f, 0),
				new Vector3(1095.229f, 1.528139f, 0),
				new Vector3(1100.04f, 0.2412148f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(805.463f, 25.35747f, 0),
				new Vector3(810.3604f, 25.26994f, 0),
				new Vector3(815.2328f, 24.82918f, 0),
				new Vector3(820.1053f, 23.97179f, 0),
				new Vector3(825.9523f, 22.59991f, 0),
				new Vector3(830.8247f, 21.39669f, 0),
				new Vector3(835.6971f, 20.35506f, 0),
				new Vector3(840.5696f, 19.65048f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1065.21f, -6.5f, 0),
				new Vector3(1070.21f, -6.5f, 0),
				new Vector3(1075.21f, -6.5f, 0),
				new Vector3(1080.21f, -6.5f, 0),
				new Vector3(1085.21f, -6.5f, 0),
				new Vector3(1133.7f, 10f, 0),
				new Vector3(1095.21f, 1f, 0),
				new Vector3(1100.21f, -6.5f, 0),
			};
		}
		for(int i = 0; i <group9Pos.Length; i++)
		{
			group9Pos[i] = posTempArr[i];
		}

		// group10Pos for groups[9], the last row-one set. The else table is flat at y = -3, which
		// places the children at y = 1, and the eighth entry's x = 1260.21 moves to 1360.21.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1225.035f, -2.747652f, 0),
				new Vector3(1230.892f, -2.484907f, 0),
				new Vector3(1235.862f, -2.25091f, 0),
				new Vector3(1240.832f, -1.905416f, 0),
				new Vector3(1245.802f, -1.671419f, 0),
				new Vector3(1250.666f, -1.216938f, 0),
				new Vector3(1255.459f, 0.9649792f, 0),
				new Vector3(1260.252f, 3.357986f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1225.949f, -0.4707527f, 0),
				new Vector3(1230.879f, -0.4094715f, 0),
				new Vector3(1235.784f, 0.1863079f, 0),
				new Vector3(1240.689f, 0.6500835f, 0),
				new Vector3(1245.573f, 1.358919f, 0),
				new Vector3(1250.457f, 2.682859f, 0),
				new Vector3(1255.353f, 3.138876f, 0),
				new Vector3(1260.3f, 2.701948f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(925.7724f, 15.70795f, 0),
				new Vector3(930.687f, 18.15746f, 0),
				new Vector3(935.6015f, 21.13245f, 0),
				new Vector3(940.5161f, 24.1568f, 0),
				new Vector3(945.4306f, 26.74648f, 0),
				new Vector3(950.3452f, 28.48705f, 0),
				new Vector3(955.2597f, 29.09993f, 0),
				new Vector3(960.1719f, 27.98349f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1225.21f, -3f, 0),
				new Vector3(1230.21f, -3f, 0),
				new Vector3(1235.21f, -3f, 0),
				new Vector3(1240.21f, -3f, 0),
				new Vector3(1245.21f, -3f, 0),
				new Vector3(1250.21f, -3f, 0),
				new Vector3(1255.21f, -3f, 0),
				new Vector3(1260.21f, -3f, 0),
			};
		}
		// Last row-one copy; from here on, the tables feed the second and later calls of each
		// grpNSet.
		for(int i = 0; i <group10Pos.Length; i++)
		{
			group10Pos[i] = posTempArr[i];
		}

		// group11Pos is read by grp1Set when grp1Inc is 1, which is its second call and the first
		// one after Start. Theme 0's first entry (1385.89, 2.655642, 0) lands at (1385.89,
		// 6.655642, 5.5). Under the else theme the whole set is flat at y = -0.7097759 and is
		// placed at 3.2902241.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1385.89f, 2.655642f, 0),
				new Vector3(1390.697f, -0.5481815f, 0),
				new Vector3(1395.504f, -2.822279f, 0),
				new Vector3(1400.27f, -2.944775f, 0),
				new Vector3(1405.008f, -2.391964f, 0),
				new Vector3(1410.694f, -2.641687f, 0),
				new Vector3(1415.481f, -2.407175f, 0),
				new Vector3(1420.462f, -2.0781193f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1385.514f, 1.741566f, 0),
				new Vector3(1390.373f, 1.425983f, 0),
				new Vector3(1395.216f, 0.2621174f, 0),
				new Vector3(1400.06f, -1.35688f, 0),
				new Vector3(1405.871f, -3.094036f, 0),
				new Vector3(1410.715f, -3.769558f, 0),
				new Vector3(1415.606f, -3.373318f, 0),
				new Vector3(1420.51f, -1.8127f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1045.941f, 9.552131f, 0),
				new Vector3(1050.839f, 7.434711f, 0),
				new Vector3(1055.729f, 7.415799f, 0),
				new Vector3(1060.617f, 8.442192f, 0),
				new Vector3(1065.504f, 10.15463f, 0),
				new Vector3(1070.391f, 12.1487f, 0),
				new Vector3(1075.278f, 13.95349f, 0),
				new Vector3(1080.165f, 15.14279f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1385.21f, -0.7097759f, 0),
				new Vector3(1390.21f, -0.7097759f, 0),
				new Vector3(1395.21f, -0.7097759f, 0),
				new Vector3(1400.21f, -0.7097759f, 0),
				new Vector3(1405.21f, -0.7097759f, 0),
				new Vector3(1410.21f, -0.7097759f, 0),
				new Vector3(1415.21f, -0.7097759f, 0),
				new Vector3(1420.21f, -0.7097759f, 0),
			};
		}
		for(int i = 0; i <group11Pos.Length; i++)
		{
			group11Pos[i] = posTempArr[i];
		}

		// group12Pos, for the second call of grp2Set. Theme 1 example: (1545.959, 3.488115, 0)
		// becomes (1545.959, 7.488115, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1545.814f, 10.69028f, 0),
				new Vector3(1550.602f, 9.936911f, 0),
				new Vector3(1555.39f, 9.04855f, 0),
				new Vector3(1560.179f, 8.659868f, 0),
				new Vector3(1565.874f, 9.281437f, 0),
				new Vector3(1570.62f, 10.28117f, 0),
				new Vector3(1575.366f, 10.88364f, 0),
				new Vector3(1580.177f, 10.5569f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1545.959f, 3.488115f, 0),
				new Vector3(1550.895f, 3.244953f, 0),
				new Vector3(1555.856f, 2.254196f, 0),
				new Vector3(1560.817f, 0.8039131f, 0),
				new Vector3(1565.778f, -0.6907005f, 0),
				new Vector3(1570.74f, -1.80176f, 0),
				new Vector3(1575.701f, -2.211184f, 0),
				new Vector3(1580.597f, -1.465071f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1185.943f, 14.37521f, 0),
				new Vector3(1190.879f, 14.41628f, 0),
				new Vector3(1195.879f, 14.61065f, 0),
				new Vector3(1200.879f, 15.00224f, 0),
				new Vector3(1205.879f, 15.55272f, 0),
				new Vector3(1210.879f, 16.20821f, 0),
				new Vector3(1215.879f, 16.90454f, 0),
				new Vector3(1220.879f, 17.57356f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1545.83f, -1.49886f, 0),
				new Vector3(1550.715f, -0.4129553f, 0),
				new Vector3(1555.503f, -0.4589872f, 0),
				new Vector3(1560.266f, -0.7371531f, 0),
				new Vector3(1565.029f, -1.070058f, 0),
				new Vector3(1570.745f, -1.295289f, 0),
				new Vector3(1575.556f, -1.329098f, 0),
				new Vector3(1580.38f, -1.428682f, 0),
			};
		}
		for(int i = 0; i <group12Pos.Length; i++)
		{
			group12Pos[i] = posTempArr[i];
		}
		
		// group13Pos, for the second call of grp3Set. Theme 3 puts it high, starting at (1325.879,
		// 44.95037), which is placed at y = 48.95037. The else table starts at x = 1725.538.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1705.015f, 16.86309f, 0),
				new Vector3(1710.846f, 16.97554f, 0),
				new Vector3(1715.757f, 16.67388f, 0),
				new Vector3(1720.703f, 15.06919f, 0),
				new Vector3(1725.648f, 13.17698f, 0),
				new Vector3(1730.594f, 12.34908f, 0),
				new Vector3(1735.341f, 13.07421f, 0),
				new Vector3(1740.087f, 14.73156f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1705.862f, 10.09844f, 0),
				new Vector3(1710.722f, 10.50831f, 0),
				new Vector3(1715.583f, 10.70262f, 0),
				new Vector3(1720.502f, 10.37885f, 0),
				new Vector3(1725.437f, 9.137102f, 0),
				new Vector3(1730.371f, 7.294994f, 0),
				new Vector3(1735.305f, 5.346123f, 0),
				new Vector3(1740.24f, 3.812687f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1325.879f, 44.95037f, 0),
				new Vector3(1330.879f, 45.7985f, 0),
				new Vector3(1335.879f, 46.26723f, 0),
				new Vector3(1340.879f, 46.4132f, 0),
				new Vector3(1345.879f, 47.16173f, 0),
				new Vector3(1350.879f, 48.6698f, 0),
				new Vector3(1355.879f, 50.78978f, 0),
				new Vector3(1360.879f, 53.31416f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1725.538f, -2.95601f, 0),
				new Vector3(1730.516f, -2.984351f, 0),
				new Vector3(1735.411f, -2.86301f, 0),
				new Vector3(1740.251f, -2.184291f, 0),
				new Vector3(1745.09f, -1.226883f, 0),
				new Vector3(1750.897f, -0.3645744f, 0),
				new Vector3(1755.745f, -0.2718391f, 0),
				new Vector3(1760.605f, -0.5935078f, 0),
			};
		}
		for(int i = 0; i <group13Pos.Length; i++)
		{
			group13Pos[i] = posTempArr[i];
		}
		
		// group14Pos, for the second call of grp4Set. Theme 0's eighth entry, (1860.631, 19.4345),
		// places the last child at (1960.631, 23.4345, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1825.086f, 18.24968f, 0),
				new Vector3(1830.948f, 19.16558f, 0),
				new Vector3(1835.786f, 19.56254f, 0),
				new Vector3(1840.592f, 21.19878f, 0),
				new Vector3(1845.398f, 22.99333f, 0),
				new Vector3(1850.192f, 23.515f, 0),
				new Vector3(1855.886f, 21.74851f, 0),
				new Vector3(1860.631f, 19.4345f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1825.049f, 1.143595f, 0),
				new Vector3(1830.959f, 1.064997f, 0),
				new Vector3(1835.958f, 1.926176f, 0),
				new Vector3(1840.957f, 3.444157f, 0),
				new Vector3(1845.955f, 3.081526f, 0),
				new Vector3(1850.954f, 4.2586f, 0),
				new Vector3(1855.946f, 4.559721f, 0),
				new Vector3(1860.911f, 1.904913f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1465.879f, 81.43649f, 0),
				new Vector3(1470.879f, 78.08466f, 0),
				new Vector3(1475.879f, 75.19778f, 0),
				new Vector3(1480.879f, 73.05847f, 0),
				new Vector3(1485.879f, 71.87614f, 0),
				new Vector3(1490.879f, 71.68301f, 0),
				new Vector3(1495.879f, 71.73265f, 0),
				new Vector3(1500.879f, 71.83266f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1905.371f, -1.419409f, 0),
				new Vector3(1910.272f, -1.049403f, 0),
				new Vector3(1915.221f, -1.335738f, 0),
				new Vector3(1920.171f, -2.041869f, 0),
				new Vector3(1925.121f, -2.790796f, 0),
				new Vector3(1930.071f, -3.18267f, 0),
				new Vector3(1935.006f, -2.614677f, 0),
				new Vector3(1940.923f, -0.02133274f, 0),
			};
		}
		for(int i = 0; i <group14Pos.Length; i++)
		{
			group14Pos[i] = posTempArr[i];
		}

		// group15Pos, for the second call of grp5Set. The else table rises from y = -15.61761 to
		// 0.2670937, so the first child lands at y = -11.61761 and the last at (2220.794,
		// 4.2670937, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1945.234f, 17.79283f, 0),
				new Vector3(1950.081f, 19.98906f, 0),
				new Vector3(1955.875f, 20.40529f, 0),
				new Vector3(1960.683f, 20.36012f, 0),
				new Vector3(1965.492f, 20.30684f, 0),
				new Vector3(1970.3f, 20.28353f, 0),
				new Vector3(1975.004f, 21.29941f, 0),
				new Vector3(1980.647f, 23.83927f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1945.787f, 7.390692f, 0),
				new Vector3(1950.71f, 4.254965f, 0),
				new Vector3(1955.633f, 1.212244f, 0),
				new Vector3(1960.556f, -0.8663807f, 0),
				new Vector3(1965.49f, -1.427849f, 0),
				new Vector3(1970.473f, -1.658268f, 0),
				new Vector3(1975.455f, -2.14933f, 0),
				new Vector3(1980.437f, -2.7505f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1605.879f, 54.24449f, 0),
				new Vector3(1610.879f, 56.9555f, 0),
				new Vector3(1615.879f, 59.83543f, 0),
				new Vector3(1620.879f, 62.60236f, 0),
				new Vector3(1625.879f, 64.98547f, 0),
				new Vector3(1630.879f, 66.75147f, 0),
				new Vector3(1635.879f, 67.72749f, 0),
				new Vector3(1640.879f, 67.89314f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2085.742f, -15.61761f, 0),
				new Vector3(2090.657f, -13.06051f, 0),
				new Vector3(2095.572f, -10.60587f, 0),
				new Vector3(2100.486f, -9.191265f, 0),
				new Vector3(2105.349f, -8.661291f, 0),
				new Vector3(2110.176f, -6.45742f, 0),
				new Vector3(2115.002f, -3.179134f, 0),
				new Vector3(2120.794f, 0.2670937f, 0),
			};
		}
		for(int i = 0; i <group15Pos.Length; i++)
		{
			group15Pos[i] = posTempArr[i];
		}
		
		// group16Pos, for the second call of grp6Set. Theme 1's first entry, y = -8.944214, is
		// placed at -4.944214.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2065.705f, 17.10146f, 0),
				new Vector3(2070.678f, 16.83136f, 0),
				new Vector3(2075.663f, 16.91505f, 0),
				new Vector3(2080.647f, 17.04634f, 0),
				new Vector3(2085.632f, 17.10854f, 0),
				new Vector3(2090.441f, 16.78332f, 0),
				new Vector3(2095.251f, 16.04f, 0),
				new Vector3(2100.06f, 15.40964f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2065.368f, -8.944214f, 0),
				new Vector3(2070.329f, -9.210661f, 0),
				new Vector3(2075.272f, -9.30617f, 0),
				new Vector3(2080.139f, -10.13664f, 0),
				new Vector3(2085.006f, -11.86832f, 0),
				new Vector3(2090.847f, -14.26262f, 0),
				new Vector3(2095.714f, -15.69345f, 0),
				new Vector3(2100.592f, -16.08966f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1745.879f, 72.73622f, 0),
				new Vector3(1750.879f, 75.81188f, 0),
				new Vector3(1755.879f, 80.13553f, 0),
				new Vector3(1760.879f, 85.28394f, 0),
				new Vector3(1765.879f, 90.75313f, 0),
				new Vector3(1770.879f, 96.00775f, 0),
				new Vector3(1775.879f, 100.5335f, 0),
				new Vector3(1780.879f, 103.8872f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2265.301f, -10.14181f, 0),
				new Vector3(2270.172f, -11.12718f, 0),
				new Vector3(2275.001f, -11.44909f, 0),
				new Vector3(2280.761f, -13.05581f, 0),
				new Vector3(2285.561f, -14.90375f, 0),
				new Vector3(2290.36f, -16.33722f, 0),
				new Vector3(2295.168f, -16.72595f, 0),
				new Vector3(2300.01f, -16.29095f, 0),
			};
		}
		for(int i = 0; i <group16Pos.Length; i++)
		{
			group16Pos[i] = posTempArr[i];
		}

		// group17Pos, for the second call of grp7Set. Theme 3 keeps y between 73.75486 and
		// 75.70538, so its children sit between 77.75486 and 79.70538 after yoff.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2185.507f, 8.702927f, 0),
				new Vector3(2190.365f, 8.15201f, 0),
				new Vector3(2195.232f, 6.545607f, 0),
				new Vector3(2200.1f, 5.247965f, 0),
				new Vector3(2205.872f, 5.901655f, 0),
				new Vector3(2210.654f, 8.485832f, 0),
				new Vector3(2215.436f, 11.07001f, 0),
				new Vector3(2220.248f, 11.8377f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2185.869f, -13.88238f, 0),
				new Vector3(2190.854f, -13.6186f, 0),
				new Vector3(2195.837f, -13.28336f, 0),
				new Vector3(2200.822f, -12.96648f, 0),
				new Vector3(2205.806f, -12.75287f, 0),
				new Vector3(2210.761f, -12.72152f, 0),
				new Vector3(2215.6f, -13.57539f, 0),
				new Vector3(2220.439f, -15.39512f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(1905.879f, 73.75486f, 0),
				new Vector3(1910.879f, 74.14705f, 0),
				new Vector3(1915.879f, 74.56367f, 0),
				new Vector3(1920.879f, 74.96396f, 0),
				new Vector3(1925.879f, 75.30871f, 0),
				new Vector3(1930.879f, 75.56419f, 0),
				new Vector3(1935.879f, 75.70538f, 0),
				new Vector3(1940.879f, 75.60426f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2445.681f, -14.6483f, 0),
				new Vector3(2450.653f, -12.91377f, 0),
				new Vector3(2455.625f, -9.957382f, 0),
				new Vector3(2460.597f, -7.000998f, 0),
				new Vector3(2465.569f, -5.266465f, 0),
				new Vector3(2470.527f, -5.448304f, 0),
				new Vector3(2475.475f, -7.409534f, 0),
				new Vector3(2480.423f, -10.44564f, 0),
			};
		}
		for(int i = 0; i <group17Pos.Length; i++)
		{
			group17Pos[i] = posTempArr[i];
		}

		// group18Pos, for the second call of grp8Set. Theme 0 example: (2305.304, 9.183928) is
		// placed at (2305.304, 13.183928, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2305.304f, 9.183928f, 0),
				new Vector3(2310.2f, 10.44466f, 0),
				new Vector3(2315.095f, 11.70539f, 0),
				new Vector3(2320.981f, 12.15773f, 0),
				new Vector3(2325.905f, 12.81427f, 0),
				new Vector3(2330.828f, 13.68756f, 0),
				new Vector3(2335.752f, 14.08355f, 0),
				new Vector3(2340.614f, 12.67173f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2305.646f, -14.93886f, 0),
				new Vector3(2310.491f, -15.97007f, 0),
				new Vector3(2315.336f, -16.78331f, 0),
				new Vector3(2320.181f, -17.09066f, 0),
				new Vector3(2325.153f, -17.37621f, 0),
				new Vector3(2330.124f, -18.15112f, 0),
				new Vector3(2335.095f, -19.19355f, 0),
				new Vector3(2340.067f, -20.20505f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2065.879f, 20.59469f, 0),
				new Vector3(2070.879f, 17.10427f, 0),
				new Vector3(2075.879f, 14.09804f, 0),
				new Vector3(2080.879f, 11.87029f, 0),
				new Vector3(2085.879f, 10.63906f, 0),
				new Vector3(2090.879f, 10.45562f, 0),
				new Vector3(2095.879f, 10.70289f, 0),
				new Vector3(2100.879f, 11.20105f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2625.831f, 10.43615f, 0),
				new Vector3(2630.655f, 10.55165f, 0),
				new Vector3(2635.479f, 10.64815f, 0),
				new Vector3(2640.303f, 10.69389f, 0),
				new Vector3(2645.205f, 10.26689f, 0),
				new Vector3(2650.125f, 8.693454f, 0),
				new Vector3(2655.046f, 6.504729f, 0),
				new Vector3(2660.951f, 4.156263f, 0),
			};
		}
		for(int i = 0; i <group18Pos.Length; i++)
		{
			group18Pos[i] = posTempArr[i];
		}
		
		// group19Pos, for the second call of grp9Set. Theme 1 places its first child at y =
		// -25.24321 + 4 = -21.24321.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2425.279f, 6.551292f, 0),
				new Vector3(2430.145f, 5.516806f, 0),
				new Vector3(2435.01f, 4.573574f, 0),
				new Vector3(2440.751f, 4.968666f, 0),
				new Vector3(2445.453f, 7.837536f, 0),
				new Vector3(2450.155f, 10.70641f, 0),
				new Vector3(2455.832f, 11.34703f, 0),
				new Vector3(2460.593f, 11.64628f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2425.551f, -25.24321f, 0),
				new Vector3(2430.377f, -25.97453f, 0),
				new Vector3(2435.283f, -25.7867f, 0),
				new Vector3(2440.19f, -25.27354f, 0),
				new Vector3(2445.096f, -24.57255f, 0),
				new Vector3(2450.003f, -23.87157f, 0),
				new Vector3(2455.891f, -23.29178f, 0),
				new Vector3(2460.786f, -23.19186f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2225.879f, 21.65372f, 0),
				new Vector3(2230.879f, 23.51662f, 0),
				new Vector3(2235.879f, 24.5462f, 0),
				new Vector3(2240.879f, 24.76571f, 0),
				new Vector3(2245.879f, 25.29084f, 0),
				new Vector3(2250.879f, 26.34881f, 0),
				new Vector3(2255.879f, 27.83607f, 0),
				new Vector3(2260.879f, 29.60704f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2805.003f, 10.80906f, 0),
				new Vector3(2810.919f, 11.05186f, 0),
				new Vector3(2815.887f, 11.02705f, 0),
				new Vector3(2820.881f, 10.78724f, 0),
				new Vector3(2825.875f, 10.40987f, 0),
				new Vector3(2830.868f, 10.0191f, 0),
				new Vector3(2835.862f, 9.743517f, 0),
				new Vector3(2840.834f, 9.639145f, 0),
			};
		}
		for(int i = 0; i <group19Pos.Length; i++)
		{
			group19Pos[i] = posTempArr[i];
		}

		// group20Pos, for the second call of grp10Set. The else theme's eighth entry, (3020.887,
		// 14.47814), places the last child at (3120.887, 18.47814, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2545.822f, 15.95389f, 0),
				new Vector3(2550.733f, 16.5962f, 0),
				new Vector3(2555.582f, 16.70097f, 0),
				new Vector3(2560.43f, 16.87481f, 0),
				new Vector3(2565.279f, 16.97958f, 0),
				new Vector3(2570.008f, 17.64334f, 0),
				new Vector3(2575.647f, 17.10069f, 0),
				new Vector3(2580.346f, 21.44933f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2545.622f, -33.02377f, 0),
				new Vector3(2550.524f, -35.37249f, 0),
				new Vector3(2555.426f, -38.53203f, 0),
				new Vector3(2560.327f, -41.59785f, 0),
				new Vector3(2565.229f, -43.69226f, 0),
				new Vector3(2570.119f, -44.22416f, 0),
				new Vector3(2575.937f, -42.98818f, 0),
				new Vector3(2580.784f, -40.85365f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2385.879f, 62.22949f, 0),
				new Vector3(2390.879f, 62.30633f, 0),
				new Vector3(2395.879f, 63.44249f, 0),
				new Vector3(2400.879f, 65.73151f, 0),
				new Vector3(2405.879f, 68.94933f, 0),
				new Vector3(2410.879f, 72.78095f, 0),
				new Vector3(2415.879f, 76.85133f, 0),
				new Vector3(2420.879f, 80.76201f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2985.417f, 13.74247f, 0),
				new Vector3(2990.392f, 13.78858f, 0),
				new Vector3(2995.292f, 13.8567f, 0),
				new Vector3(3000.193f, 13.99874f, 0),
				new Vector3(3005.094f, 14.1644f, 0),
				new Vector3(3010.974f, 14.31248f, 0),
				new Vector3(3015.893f, 14.34832f, 0),
				new Vector3(3020.887f, 14.47814f, 0),
			};
		}
		// Row two is complete after this copy; group21Pos onward feed the third calls.
		for(int i = 0; i <group20Pos.Length; i++)
		{
			group20Pos[i] = posTempArr[i];
		}

		// group21Pos is used when grp1Inc is 2, on the third grp1Set call. Theme 0 example:
		// (2665.623, 24.52239) lands at (2665.623, 28.52239, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2665.623f, 24.52239f, 0),
				new Vector3(2670.423f, 23.72245f, 0),
				new Vector3(2675.223f, 22.46756f, 0),
				new Vector3(2680.023f, 21.87315f, 0),
				new Vector3(2685.95f, 20.72415f, 0),
				new Vector3(2690.889f, 18.9778f, 0),
				new Vector3(2695.828f, 18.1506f, 0),
				new Vector3(2700.758f, 18.14375f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2665.681f, -31.25508f, 0),
				new Vector3(2670.599f, -34.64202f, 0),
				new Vector3(2675.516f, -37.84342f, 0),
				new Vector3(2680.433f, -40.00146f, 0),
				new Vector3(2685.329f, -40.52777f, 0),
				new Vector3(2690.142f, -38.9732f, 0),
				new Vector3(2695.917f, -34.9755f, 0),
				new Vector3(2700.729f, -31.24972f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2545.879f, 54.36205f, 0),
				new Vector3(2550.879f, 54.61878f, 0),
				new Vector3(2555.879f, 54.97967f, 0),
				new Vector3(2560.879f, 55.4094f, 0),
				new Vector3(2565.879f, 55.86591f, 0),
				new Vector3(2570.879f, 56.30452f, 0),
				new Vector3(2575.879f, 56.68227f, 0),
				new Vector3(2580.879f, 56.96221f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3165.313f, 11.81879f, 0),
				new Vector3(3170.304f, 11.53743f, 0),
				new Vector3(3175.295f, 11.1099f, 0),
				new Vector3(3180.287f, 10.69949f, 0),
				new Vector3(3185.278f, 10.46298f, 0),
				new Vector3(3190.225f, 10.58712f, 0),
				new Vector3(3195.143f, 11.40334f, 0),
				new Vector3(3200.06f, 12.61749f, 0),
			};
		}
		for(int i = 0; i <group21Pos.Length; i++)
		{
			group21Pos[i] = posTempArr[i];
		}
		
		// group22Pos, for the third grp2Set call. Theme 3 descends from y = 42.57759 to 18.12664,
		// so its children are placed from 46.57759 down to 22.12664.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2785.154f, 16.51576f, 0),
				new Vector3(2790.03f, 14.66154f, 0),
				new Vector3(2795.877f, 13.76409f, 0),
				new Vector3(2800.737f, 13.1529f, 0),
				new Vector3(2805.597f, 12.09139f, 0),
				new Vector3(2810.457f, 11.33792f, 0),
				new Vector3(2815.288f, 11.25564f, 0),
				new Vector3(2820.101f, 11.22332f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2785.629f, -32.28552f, 0),
				new Vector3(2790.481f, -32.60029f, 0),
				new Vector3(2795.478f, -31.68017f, 0),
				new Vector3(2800.474f, -29.22256f, 0),
				new Vector3(2805.47f, -26.03608f, 0),
				new Vector3(2810.466f, -23.16915f, 0),
				new Vector3(2815.462f, -21.56506f, 0),
				new Vector3(2820.372f, -21.44438f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2705.879f, 42.57759f, 0),
				new Vector3(2710.879f, 37.69258f, 0),
				new Vector3(2715.879f, 32.50319f, 0),
				new Vector3(2720.879f, 27.51739f, 0),
				new Vector3(2725.879f, 23.22322f, 0),
				new Vector3(2730.879f, 20.04104f, 0),
				new Vector3(2735.879f, 18.28233f, 0),
				new Vector3(2740.879f, 18.12664f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3345.68f, 8.839796f, 0),
				new Vector3(3350.617f, 9.901379f, 0),
				new Vector3(3355.554f, 11.04645f, 0),
				new Vector3(3360.491f, 11.86963f, 0),
				new Vector3(3365.4f, 12.06659f, 0),
				new Vector3(3370.202f, 11.16051f, 0),
				new Vector3(3375.003f, 9.295687f, 0),
				new Vector3(3380.765f, 6.805501f, 0),
			};
		}
		for(int i = 0; i <group22Pos.Length; i++)
		{
			group22Pos[i] = posTempArr[i];
		}

		// group23Pos, for the third grp3Set call. Theme 1's first entry, y = -31.27325, is placed
		// at -27.27325.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2905.726f, 11.83537f, 0),
				new Vector3(2910.697f, 9.497395f, 0),
				new Vector3(2915.673f, 9.247918f, 0),
				new Vector3(2920.657f, 11.35433f, 0),
				new Vector3(2925.641f, 14.32191f, 0),
				new Vector3(2930.624f, 16.03054f, 0),
				new Vector3(2935.475f, 15.27191f, 0),
				new Vector3(2940.292f, 12.61259f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2905.013f, -31.27325f, 0),
				new Vector3(2910.963f, -32.63578f, 0),
				new Vector3(2915.922f, -34.06019f, 0),
				new Vector3(2920.88f, -35.25027f, 0),
				new Vector3(2925.838f, -35.81445f, 0),
				new Vector3(2930.759f, -35.32334f, 0),
				new Vector3(2935.669f, -33.45779f, 0),
				new Vector3(2940.579f, -30.86272f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(2865.879f, 44.4686f, 0),
				new Vector3(2870.879f, 45.89857f, 0),
				new Vector3(2875.879f, 47.13018f, 0),
				new Vector3(2880.879f, 48.04286f, 0),
				new Vector3(2885.879f, 48.54727f, 0),
				new Vector3(2890.879f, 48.59268f, 0),
				new Vector3(2895.879f, 48.16212f, 0),
				new Vector3(2900.879f, 47.29467f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3525.666f, 5.030499f, 0),
				new Vector3(3530.652f, 4.096135f, 0),
				new Vector3(3535.638f, 3.199206f, 0),
				new Vector3(3540.624f, 2.68231f, 0),
				new Vector3(3545.499f, 2.563626f, 0),
				new Vector3(3550.3f, 2.17905f, 0),
				new Vector3(3555.1f, 1.620863f, 0),
				new Vector3(3560.861f, 1.073238f, 0),
			};
		}
		for(int i = 0; i <group23Pos.Length; i++)
		{
			group23Pos[i] = posTempArr[i];
		}
		
		// group24Pos, for the third grp4Set call. The else table is close to level near y = -1.9,
		// and its first child lands at y = 2.025858.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3025.95f, 14.70049f, 0),
				new Vector3(3030.777f, 13.63808f, 0),
				new Vector3(3035.633f, 13.2133f, 0),
				new Vector3(3040.506f, 11.59153f, 0),
				new Vector3(3045.38f, 9.679184f, 0),
				new Vector3(3050.254f, 8.84248f, 0),
				new Vector3(3055.225f, 8.632879f, 0),
				new Vector3(3060.196f, 8.190381f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3025.657f, -27.73951f, 0),
				new Vector3(3030.494f, -27.78223f, 0),
				new Vector3(3035.33f, -27.79787f, 0),
				new Vector3(3040.32f, -28.02303f, 0),
				new Vector3(3045.31f, -28.62947f, 0),
				new Vector3(3050.3f, -29.4313f, 0),
				new Vector3(3055.29f, -30.1827f, 0),
				new Vector3(3060.28f, -30.65335f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3025.879f, 19.02409f, 0),
				new Vector3(3030.879f, 18.99031f, 0),
				new Vector3(3035.879f, 18.97165f, 0),
				new Vector3(3040.879f, 18.90929f, 0),
				new Vector3(3045.879f, 18.25357f, 0),
				new Vector3(3050.879f, 16.93249f, 0),
				new Vector3(3055.879f, 15.07536f, 0),
				new Vector3(3060.879f, 12.86399f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3705.468f, -1.974142f, 0),
				new Vector3(3710.431f, -1.937215f, 0),
				new Vector3(3715.372f, -1.928295f, 0),
				new Vector3(3720.314f, -1.910209f, 0),
				new Vector3(3725.255f, -1.89043f, 0),
				new Vector3(3730.197f, -1.877134f, 0),
				new Vector3(3735.123f, -1.901665f, 0),
				new Vector3(3740.027f, -2.188083f, 0),
			};
		}
		for(int i = 0; i <group24Pos.Length; i++)
		{
			group24Pos[i] = posTempArr[i];
		}

		// group25Pos, for the third grp5Set call. Theme 0's eighth entry, (3180.813, 10.47724),
		// becomes (3280.813, 14.47724, 5.5) for the last child.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3145.55f, 7.858912f, 0),
				new Vector3(3150.413f, 7.280672f, 0),
				new Vector3(3155.275f, 7.152401f, 0),
				new Vector3(3160.137f, 6.981786f, 0),
				new Vector3(3165.987f, 6.932402f, 0),
				new Vector3(3170.929f, 7.825394f, 0),
				new Vector3(3175.871f, 9.376354f, 0),
				new Vector3(3180.813f, 10.47724f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3145.567f, -40.72346f, 0),
				new Vector3(3150.406f, -38.65678f, 0),
				new Vector3(3155.245f, -35.92425f, 0),
				new Vector3(3160.084f, -33.36355f, 0),
				new Vector3(3165.891f, -31.60424f, 0),
				new Vector3(3170.824f, -31.69638f, 0),
				new Vector3(3175.819f, -32.93263f, 0),
				new Vector3(3180.814f, -34.87799f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3185.879f, 29.73314f, 0),
				new Vector3(3190.879f, 29.55123f, 0),
				new Vector3(3195.879f, 29.18734f, 0),
				new Vector3(3200.879f, 28.45419f, 0),
				new Vector3(3205.879f, 27.42357f, 0),
				new Vector3(3210.879f, 26.19635f, 0),
				new Vector3(3215.879f, 24.89266f, 0),
				new Vector3(3220.879f, 23.64012f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3885.748f, -20.22859f, 0),
				new Vector3(3890.678f, -19.74257f, 0),
				new Vector3(3895.607f, -16.62336f, 0),
				new Vector3(3900.535f, -11.88363f, 0),
				new Vector3(3905.464f, -7.333802f, 0),
				new Vector3(3910.393f, -4.711754f, 0),
				new Vector3(3915.334f, -4.619974f, 0),
				new Vector3(3920.282f, -5.511538f, 0),
			};
		}
		for(int i = 0; i <group25Pos.Length; i++)
		{
			group25Pos[i] = posTempArr[i];
		}
		
		// group26Pos, for the third grp6Set call. Theme 1 example: y = -37.04019 becomes
		// -33.04019.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3265.011f, 19.35908f, 0),
				new Vector3(3270.68f, 17.56093f, 0),
				new Vector3(3275.403f, 14.66877f, 0),
				new Vector3(3280.127f, 12.92585f, 0),
				new Vector3(3285.903f, 12.45242f, 0),
				new Vector3(3290.734f, 11.56956f, 0),
				new Vector3(3295.566f, 11.00677f, 0),
				new Vector3(3300.451f, 10.63228f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3265.336f, -37.04019f, 0),
				new Vector3(3270.328f, -38.8027f, 0),
				new Vector3(3275.32f, -39.88004f, 0),
				new Vector3(3280.285f, -40.07919f, 0),
				new Vector3(3285.209f, -40.20803f, 0),
				new Vector3(3290.134f, -40.4383f, 0),
				new Vector3(3295.058f, -40.69424f, 0),
				new Vector3(3300.967f, -40.91776f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3345.879f, 13.16069f, 0),
				new Vector3(3350.879f, 15.23822f, 0),
				new Vector3(3355.879f, 18.15872f, 0),
				new Vector3(3360.879f, 21.63633f, 0),
				new Vector3(3365.879f, 25.33062f, 0),
				new Vector3(3370.879f, 28.87997f, 0),
				new Vector3(3375.879f, 31.93696f, 0),
				new Vector3(3380.879f, 34.20234f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4065.872f, -10.23625f, 0),
				new Vector3(4070.844f, -9.168f, 0),
				new Vector3(4075.815f, -7.782929f, 0),
				new Vector3(4080.786f, -6.536759f, 0),
				new Vector3(4085.758f, -5.83951f, 0),
				new Vector3(4090.631f, -5.5763f, 0),
				new Vector3(4095.437f, -4.46733f, 0),
				new Vector3(4100.244f, -2.78222f, 0),
			};
		}
		for(int i = 0; i <group26Pos.Length; i++)
		{
			group26Pos[i] = posTempArr[i];
		}
		
		// group27Pos, for the third grp7Set call. Theme 3 drops below zero: its eighth entry,
		// (3540.879, -11.09055), places the last child at (3640.879, -7.09055, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3385.505f, 14.88598f, 0),
				new Vector3(3390.451f, 17.56203f, 0),
				new Vector3(3395.398f, 19.57391f, 0),
				new Vector3(3400.276f, 19.50458f, 0),
				new Vector3(3405.108f, 18.08051f, 0),
				new Vector3(3410.905f, 16.14778f, 0),
				new Vector3(3415.747f, 15.69927f, 0),
				new Vector3(3420.632f, 16.73073f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3385.033f, -45.66708f, 0),
				new Vector3(3390.908f, -46.46252f, 0),
				new Vector3(3395.805f, -47.49007f, 0),
				new Vector3(3400.701f, -48.51762f, 0),
				new Vector3(3405.597f, -49.23018f, 0),
				new Vector3(3410.509f, -49.42307f, 0),
				new Vector3(3415.482f, -49.47754f, 0),
				new Vector3(3420.456f, -49.59112f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3505.879f, 14.43599f, 0),
				new Vector3(3510.879f, 9.333754f, 0),
				new Vector3(3515.879f, 3.913597f, 0),
				new Vector3(3520.879f, -1.293914f, 0),
				new Vector3(3525.879f, -5.779034f, 0),
				new Vector3(3530.879f, -9.102724f, 0),
				new Vector3(3535.879f, -10.93964f, 0),
				new Vector3(3540.879f, -11.09055f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4245.141f, -22.80384f, 0),
				new Vector3(4250.109f, -24.86145f, 0),
				new Vector3(4255.078f, -26.04725f, 0),
				new Vector3(4260.974f, -26.01689f, 0),
				new Vector3(4265.86f, -25.48822f, 0),
				new Vector3(4270.747f, -24.73861f, 0),
				new Vector3(4275.632f, -24.0147f, 0),
				new Vector3(4280.519f, -23.55466f, 0),
			};
		}
		for(int i = 0; i <group27Pos.Length; i++)
		{
			group27Pos[i] = posTempArr[i];
		}

		// group28Pos, for the third grp8Set call. Theme 0's first child lands at (3505.835,
		// 22.01099, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3505.835f, 18.01099f, 0),
				new Vector3(3510.834f, 19.321f, 0),
				new Vector3(3515.834f, 20.30588f, 0),
				new Vector3(3520.672f, 19.92797f, 0),
				new Vector3(3525.404f, 17.50478f, 0),
				new Vector3(3530.135f, 14.84716f, 0),
				new Vector3(3535.845f, 14.28022f, 0),
				new Vector3(3540.659f, 16.8895f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3505.909f, -50.93807f, 0),
				new Vector3(3510.842f, -50.45985f, 0),
				new Vector3(3515.774f, -50.23314f, 0),
				new Vector3(3520.643f, -50.54353f, 0),
				new Vector3(3525.497f, -51.70838f, 0),
				new Vector3(3530.35f, -53.32875f, 0),
				new Vector3(3535.203f, -54.83097f, 0),
				new Vector3(3540.056f, -55.68321f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3665.879f, 12.24205f, 0),
				new Vector3(3670.879f, 5.630988f, 0),
				new Vector3(3675.879f, -0.06297874f, 0),
				new Vector3(3680.879f, -4.282483f, 0),
				new Vector3(3685.879f, -6.614494f, 0),
				new Vector3(3690.879f, -6.918445f, 0),
				new Vector3(3695.879f, -5.968602f, 0),
				new Vector3(3700.879f, -4.054955f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4425.958f, -7.607213f, 0),
				new Vector3(4430.757f, -6.58119f, 0),
				new Vector3(4435.597f, -6.383115f, 0),
				new Vector3(4440.447f, -5.764345f, 0),
				new Vector3(4445.297f, -4.886971f, 0),
				new Vector3(4450.147f, -4.039669f, 0),
				new Vector3(4455.967f, -3.448795f, 0),
				new Vector3(4460.821f, -3.718172f, 0),
			};
		}
		for(int i = 0; i <group28Pos.Length; i++)
		{
			group28Pos[i] = posTempArr[i];
		}

		// group29Pos, for the third grp9Set call. The first entry of the else table, y =
		// -3.192656, is placed at 0.807344.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3625.678f, 23.9986f, 0),
				new Vector3(3630.549f, 23.60627f, 0),
				new Vector3(3635.489f, 23.61632f, 0),
				new Vector3(3640.428f, 23.63298f, 0),
				new Vector3(3645.367f, 23.64302f, 0),
				new Vector3(3650.244f, 22.88885f, 0),
				new Vector3(3655.105f, 20.41841f, 0),
				new Vector3(3660.939f, 17.62554f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3625.666f, -45.32389f, 0),
				new Vector3(3630.583f, -45.98109f, 0),
				new Vector3(3635.5f, -49.54656f, 0),
				new Vector3(3640.418f, -52.11202f, 0),
				new Vector3(3645.335f, -53.76923f, 0),
				new Vector3(3650.234f, -53.96098f, 0),
				new Vector3(3655.103f, -53.87863f, 0),
				new Vector3(3660.946f, -50.50828f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3825.879f, 27.1933f, 0),
				new Vector3(3830.879f, 27.19683f, 0),
				new Vector3(3835.879f, 27.19877f, 0),
				new Vector3(3840.879f, 27.23154f, 0),
				new Vector3(3845.879f, 27.59075f, 0),
				new Vector3(3850.879f, 28.31443f, 0),
				new Vector3(3855.879f, 29.33175f, 0),
				new Vector3(3860.879f, 30.54314f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4605.908f, -3.192656f, 0),
				new Vector3(4610.878f, -0.5780787f, 0),
				new Vector3(4615.849f, 3.536237f, 0),
				new Vector3(4620.819f, 7.796579f, 0),
				new Vector3(4625.789f, 10.8012f, 0),
				new Vector3(4630.737f, 11.60948f, 0),
				new Vector3(4635.596f, 11.48904f, 0),
				new Vector3(4640.455f, 11.24481f, 0),
			};
		}
		for(int i = 0; i <group29Pos.Length; i++)
		{
			group29Pos[i] = posTempArr[i];
		}

		// group30Pos, for the third grp10Set call. Theme 1's first entry, (3745.548, -42.30054),
		// lands at y = -38.30054.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3745.611f, 21.15899f, 0),
				new Vector3(3750.356f, 18.91291f, 0),
				new Vector3(3755.1f, 15.38943f, 0),
				new Vector3(3760.802f, 13.71426f, 0),
				new Vector3(3765.586f, 13.51972f, 0),
				new Vector3(3770.371f, 13.19689f, 0),
				new Vector3(3775.155f, 13.00234f, 0),
				new Vector3(3780.027f, 13.04541f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3745.548f, -42.30054f, 0),
				new Vector3(3750.524f, -43.1698f, 0),
				new Vector3(3755.5f, -43.87986f, 0),
				new Vector3(3760.477f, -44.21303f, 0),
				new Vector3(3765.416f, -44.23285f, 0),
				new Vector3(3770.347f, -44.2696f, 0),
				new Vector3(3775.277f, -44.32169f, 0),
				new Vector3(3780.208f, -44.37201f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3985.879f, 44.80895f, 0),
				new Vector3(3990.879f, 45.1509f, 0),
				new Vector3(3995.879f, 45.68658f, 0),
				new Vector3(4000.879f, 46.76583f, 0),
				new Vector3(4005.879f, 48.28298f, 0),
				new Vector3(4010.879f, 50.08955f, 0),
				new Vector3(4015.879f, 52.00867f, 0),
				new Vector3(4020.879f, 53.85251f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4785.32f, 13.01687f, 0),
				new Vector3(4790.258f, 12.02081f, 0),
				new Vector3(4795.196f, 10.75777f, 0),
				new Vector3(4800.135f, 9.674901f, 0),
				new Vector3(4805.073f, 9.155584f, 0),
				new Vector3(4810.924f, 9.756755f, 0),
				new Vector3(4815.788f, 11.38846f, 0),
				new Vector3(4820.652f, 13.45751f, 0),
			};
		}
		// Row three ends here; group31Pos onward serve the fourth call of each grpNSet.
		for(int i = 0; i <group30Pos.Length; i++)
		{
			group30Pos[i] = posTempArr[i];
		}
		
		// group31Pos, for the fourth grp1Set call (grp1Inc 3). Theme 3 falls from y = 48.78025 to
		// 13.67334, and its first child is placed at y = 52.78025.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3865.057f, 10.54938f, 0),
				new Vector3(3870.878f, 10.66739f, 0),
				new Vector3(3875.729f, 10.73901f, 0),
				new Vector3(3880.533f, 10.50068f, 0),
				new Vector3(3885.306f, 9.231606f, 0),
				new Vector3(3890.079f, 7.735146f, 0),
				new Vector3(3895.852f, 7.089319f, 0),
				new Vector3(3900.85f, 7.373785f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3865.214f, -31.40613f, 0),
				new Vector3(3870.072f, -31.20448f, 0),
				new Vector3(3875.857f, -32.24669f, 0),
				new Vector3(3880.679f, -33.96242f, 0),
				new Vector3(3885.5f, -35.8131f, 0),
				new Vector3(3890.321f, -37.14352f, 0),
				new Vector3(3895.146f, -37.51632f, 0),
				new Vector3(3900.957f, -37.99513f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4145.879f, 48.78025f, 0),
				new Vector3(4150.879f, 45.314f, 0),
				new Vector3(4155.879f, 40.44129f, 0),
				new Vector3(4160.879f, 34.63908f, 0),
				new Vector3(4165.879f, 28.47534f, 0),
				new Vector3(4170.879f, 22.55342f, 0),
				new Vector3(4175.879f, 17.453f, 0),
				new Vector3(4180.879f, 13.67334f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4965.38f, 27.28037f, 0),
				new Vector3(4970.303f, 27.77054f, 0),
				new Vector3(4975.234f, 27.93268f, 0),
				new Vector3(4980.2f, 28.89006f, 0),
				new Vector3(4985.165f, 30.86046f, 0),
				new Vector3(4990.13f, 33.09126f, 0),
				new Vector3(4995.095f, 34.73037f, 0),
				new Vector3(5000.052f, 35.12411f, 0),
			};
		}
		for(int i = 0; i <group31Pos.Length; i++)
		{
			group31Pos[i] = posTempArr[i];
		}
		
		// group32Pos, for the fourth grp2Set call. Theme 0 example: (3985.889, 8.300953) becomes
		// (3985.889, 12.300953, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3985.889f, 8.300953f, 0),
				new Vector3(3990.879f, 8.923922f, 0),
				new Vector3(3995.844f, 9.144989f, 0),
				new Vector3(4000.71f, 9.730967f, 0),
				new Vector3(4005.577f, 10.6502f, 0),
				new Vector3(4010.443f, 11.08562f, 0),
				new Vector3(4015.251f, 11.45754f, 0),
				new Vector3(4020.059f, 12.27772f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(3985.295f, -49.72504f, 0),
				new Vector3(3990.214f, -48.39146f, 0),
				new Vector3(3995.133f, -47.53002f, 0),
				new Vector3(4000.066f, -47.33874f, 0),
				new Vector3(4005.02f, -46.92352f, 0),
				new Vector3(4010.964f, -45.98878f, 0),
				new Vector3(4015.917f, -45.10754f, 0),
				new Vector3(4020.871f, -44.40186f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4305.879f, 2.928647f, 0),
				new Vector3(4310.879f, 3.569489f, 0),
				new Vector3(4315.879f, 4.25026f, 0),
				new Vector3(4320.879f, 4.904324f, 0),
				new Vector3(4325.879f, 5.467654f, 0),
				new Vector3(4330.879f, 5.88511f, 0),
				new Vector3(4335.879f, 6.115828f, 0),
				new Vector3(4340.879f, 6.254911f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5145.842f, 29.7556f, 0),
				new Vector3(5150.664f, 29.95973f, 0),
				new Vector3(5155.484f, 30.48776f, 0),
				new Vector3(5160.306f, 31.12145f, 0),
				new Vector3(5165.126f, 31.59891f, 0),
				new Vector3(5170.937f, 31.6711f, 0),
				new Vector3(5175.822f, 31.03387f, 0),
				new Vector3(5180.706f, 29.91063f, 0)
			};
		}
		for(int i = 0; i <group32Pos.Length; i++)
		{
			group32Pos[i] = posTempArr[i];
		}

		// group33Pos, for the fourth grp3Set call. The else table's eighth entry, (5360.391,
		// 34.33966), gives the last child (5460.391, 38.33966, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4105.523f, 15.52595f, 0),
				new Vector3(4110.405f, 15.03572f, 0),
				new Vector3(4115.322f, 13.41629f, 0),
				new Vector3(4120.239f, 12.10813f, 0),
				new Vector3(4125.108f, 12.13009f, 0),
				new Vector3(4130.914f, 13.12805f, 0),
				new Vector3(4135.751f, 13.9306f, 0),
				new Vector3(4140.587f, 14.19161f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4105.465f, -44.55416f, 0),
				new Vector3(4110.339f, -44.7163f, 0),
				new Vector3(4115.188f, -46.49368f, 0),
				new Vector3(4120.037f, -49.33136f, 0),
				new Vector3(4125.855f, -52.90392f, 0),
				new Vector3(4130.704f, -54.95059f, 0),
				new Vector3(4135.548f, -55.48701f, 0),
				new Vector3(4140.376f, -55.05038f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4465.879f, 42.19238f, 0),
				new Vector3(4470.879f, 47.00579f, 0),
				new Vector3(4475.879f, 51.15149f, 0),
				new Vector3(4480.879f, 54.22365f, 0),
				new Vector3(4485.879f, 55.92155f, 0),
				new Vector3(4490.879f, 56.22123f, 0),
				new Vector3(4495.879f, 56.39724f, 0),
				new Vector3(4500.879f, 56.75184f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5325.992f, 31.74377f, 0),
				new Vector3(5330.968f, 30.43946f, 0),
				new Vector3(5335.943f, 29.03257f, 0),
				new Vector3(5340.918f, 28.02118f, 0),
				new Vector3(5345.867f, 27.78343f, 0),
				new Vector3(5350.708f, 29.03335f, 0),
				new Vector3(5355.55f, 31.56794f, 0),
				new Vector3(5360.391f, 34.33966f, 0),
			};
		}
		for(int i = 0; i <group33Pos.Length; i++)
		{
			group33Pos[i] = posTempArr[i];
		}

		// group34Pos, for the fourth grp4Set call. Theme 1's first child lands at y = -40.49078 +
		// 4 = -36.49078.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4225.582f, 13.76035f, 0),
				new Vector3(4230.449f, 14.0979f, 0),
				new Vector3(4235.317f, 14.24559f, 0),
				new Vector3(4240.014f, 14.41082f, 0),
				new Vector3(4245.651f, 14.82393f, 0),
				new Vector3(4250.348f, 14.98916f, 0),
				new Vector3(4255.34f, 14.72146f, 0),
				new Vector3(4260.332f, 14.10962f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4225.451f, -40.49078f, 0),
				new Vector3(4230.268f, -39.17363f, 0),
				new Vector3(4235.084f, -38.1349f, 0),
				new Vector3(4240.887f, -37.73984f, 0),
				new Vector3(4245.816f, -37.65665f, 0),
				new Vector3(4250.745f, -37.48317f, 0),
				new Vector3(4255.673f, -37.28084f, 0),
				new Vector3(4260.602f, -37.12127f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4625.879f, 82.28743f, 0),
				new Vector3(4630.879f, 81.37492f, 0),
				new Vector3(4635.879f, 80.87061f, 0),
				new Vector3(4640.879f, 80.79106f, 0),
				new Vector3(4645.879f, 80.84364f, 0),
				new Vector3(4650.879f, 80.94958f, 0),
				new Vector3(4655.879f, 81.0985f, 0),
				new Vector3(4660.879f, 81.27582f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5505.756f, 17.75297f, 0),
				new Vector3(5510.625f, 17.50757f, 0),
				new Vector3(5515.514f, 17.52888f, 0),
				new Vector3(5520.434f, 18.21539f, 0),
				new Vector3(5525.354f, 19.44234f, 0),
				new Vector3(5530.274f, 20.80606f, 0),
				new Vector3(5535.195f, 21.85785f, 0),
				new Vector3(5540.115f, 22.25163f, 0),
			};
		}
		for(int i = 0; i <group34Pos.Length; i++)
		{
			group34Pos[i] = posTempArr[i];
		}

		// group35Pos, for the fourth grp5Set call. Theme 3 is almost level, with y from 81.60293
		// to 81.9683, so its children sit just above 85.6 after yoff.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4345.684f, 17.55793f, 0),
				new Vector3(4350.652f, 19.7998f, 0),
				new Vector3(4355.586f, 20.50033f, 0),
				new Vector3(4360.389f, 20.39663f, 0),
				new Vector3(4365.191f, 20.23395f, 0),
				new Vector3(4370.964f, 20.1711f, 0),
				new Vector3(4375.821f, 20.61953f, 0),
				new Vector3(4380.678f, 21.36363f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4345.953f, -36.34013f, 0),
				new Vector3(4350.858f, -36.59507f, 0),
				new Vector3(4355.725f, -36.79742f, 0),
				new Vector3(4360.593f, -37.21937f, 0),
				new Vector3(4365.46f, -37.71152f, 0),
				new Vector3(4370.328f, -38.09964f, 0),
				new Vector3(4375.195f, -38.24632f, 0),
				new Vector3(4380.104f, -37.79797f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4785.879f, 81.60293f, 0),
				new Vector3(4790.879f, 81.60844f, 0),
				new Vector3(4795.879f, 81.6306f, 0),
				new Vector3(4800.879f, 81.67523f, 0),
				new Vector3(4805.879f, 81.73797f, 0),
				new Vector3(4810.879f, 81.81268f, 0),
				new Vector3(4815.879f, 81.89204f, 0),
				new Vector3(4820.879f, 81.9683f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5685.783f, 28.38171f, 0),
				new Vector3(5690.751f, 28.29697f, 0),
				new Vector3(5695.719f, 28.12025f, 0),
				new Vector3(5700.688f, 27.91413f, 0),
				new Vector3(5705.655f, 27.75159f, 0),
				new Vector3(5710.624f, 27.69016f, 0),
				new Vector3(5715.469f, 27.94228f, 0),
				new Vector3(5720.313f, 28.59445f, 0),
			};
		}
		for(int i = 0; i <group35Pos.Length; i++)
		{
			group35Pos[i] = posTempArr[i];
		}
		
		// group36Pos, for the fourth grp6Set call. Theme 0 example: the first entry's y = 6.447067
		// is placed at 10.447067.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4465.646f, 6.447067f, 0),
				new Vector3(4470.382f, 6.537594f, 0),
				new Vector3(4475.115f, 7.930788f, 0),
				new Vector3(4480.793f, 9.82163f, 0),
				new Vector3(4485.564f, 10.28597f, 0),
				new Vector3(4490.488f, 10.08098f, 0),
				new Vector3(4495.412f, 9.724953f, 0),
				new Vector3(4500.336f, 9.47224f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4465.531f, -34.07187f, 0),
				new Vector3(4470.437f, -34.18338f, 0),
				new Vector3(4475.342f, -34.28518f, 0),
				new Vector3(4480.248f, -34.34812f, 0),
				new Vector3(4485.115f, -34.3604f, 0),
				new Vector3(4490.889f, -34.37859f, 0),
				new Vector3(4495.7f, -34.40422f, 0),
				new Vector3(4500.511f, -34.42985f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4945.879f, 62.60474f, 0),
				new Vector3(4950.879f, 62.18851f, 0),
				new Vector3(4955.879f, 61.6034f, 0),
				new Vector3(4960.879f, 60.90667f, 0),
				new Vector3(4965.879f, 60.16653f, 0),
				new Vector3(4970.879f, 59.45543f, 0),
				new Vector3(4975.879f, 58.84298f, 0),
				new Vector3(4980.879f, 58.38911f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5865.576f, 26.39752f, 0),
				new Vector3(5870.529f, 28.64118f, 0),
				new Vector3(5880.435f, 33.05825f, 0),
				new Vector3(5885.388f, 33.77834f, 0),
				new Vector3(5885.388f, 33.77834f, 0),
				new Vector3(5890.242f, 33.9072f, 0),
				new Vector3(5895.097f, 34.25141f, 0),
				new Vector3(5900.922f, 34.78633f, 0),
			};
		}
		for(int i = 0; i <group36Pos.Length; i++)
		{
			group36Pos[i] = posTempArr[i];
		}

		// group37Pos, for the fourth grp7Set call. Theme 1's second entry, (4590, -20.93914),
		// places child 1 at (4590, -16.93914, 5.5); only the last child gets the x shift.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4585.526f, 12.92906f, 0),
				new Vector3(4590.317f, 13.27459f, 0),
				new Vector3(4595.107f, 13.68203f, 0),
				new Vector3(4600.862f, 13.87301f, 0),
				new Vector3(4605.678f, 14.26853f, 0),
				new Vector3(4610.494f, 14.88898f, 0),
				new Vector3(4615.31f, 15.18288f, 0),
				new Vector3(4620.108f, 14.06402f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4585.066f, -23.11738f, 0),
				new Vector3(4590f, -20.93914f, 0),
				new Vector3(4595.936f, -20.43277f, 0),
				new Vector3(4600.906f, -21.23505f, 0),
				new Vector3(4605.876f, -22.70265f, 0),
				new Vector3(4610.846f, -24.41542f, 0),
				new Vector3(4615.816f, -25.88303f, 0),
				new Vector3(4620.787f, -26.6853f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5105.879f, 51.23016f, 0),
				new Vector3(5110.879f, 49.64995f, 0),
				new Vector3(5115.879f, 47.97128f, 0),
				new Vector3(5120.879f, 46.35846f, 0),
				new Vector3(5125.879f, 44.96938f, 0),
				new Vector3(5130.879f, 43.94f, 0),
				new Vector3(5135.879f, 43.37109f, 0),
				new Vector3(5140.879f, 43.24828f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6045.324f, 47.53587f, 0),
				new Vector3(6050.239f, 48.02549f, 0),
				new Vector3(6055.162f, 48.1886f, 0),
				new Vector3(6060.115f, 49.05638f, 0),
				new Vector3(6065.067f, 50.86585f, 0),
				new Vector3(6070.021f, 52.9764f, 0),
				new Vector3(6075.964f, 54.86283f, 0),
				new Vector3(6080.896f, 55.27066f, 0),
			};
		}
		for(int i = 0; i <group37Pos.Length; i++)
		{
			group37Pos[i] = posTempArr[i];
		}
		
		// group38Pos, for the fourth grp8Set call. The else table starts at (6225.81, 49.61337),
		// which is placed at y = 53.61337.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4705.526f, 19.87847f, 0),
				new Vector3(4710.302f, 18.93368f, 0),
				new Vector3(4715.078f, 17.9889f, 0),
				new Vector3(4720.895f, 17.72827f, 0),
				new Vector3(4725.886f, 17.99555f, 0),
				new Vector3(4730.877f, 18.32641f, 0),
				new Vector3(4735.848f, 18.43207f, 0),
				new Vector3(4740.732f, 18.37673f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4705.119f, -44.53885f, 0),
				new Vector3(4710.116f, -42.54229f, 0),
				new Vector3(4715.114f, -39.4515f, 0),
				new Vector3(4720.111f, -36.3607f, 0),
				new Vector3(4725.108f, -34.36415f, 0),
				new Vector3(4730.067f, -33.92987f, 0),
				new Vector3(4735.948f, -32.78861f, 0),
				new Vector3(4740.849f, -31.08525f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5265.879f, 20.66679f, 0),
				new Vector3(5270.879f, 21.70066f, 0),
				new Vector3(5275.879f, 22.59111f, 0),
				new Vector3(5280.879f, 23.25098f, 0),
				new Vector3(5285.879f, 23.61567f, 0),
				new Vector3(5290.879f, 23.74848f, 0),
				new Vector3(5295.879f, 24.54388f, 0),
				new Vector3(5300.879f, 26.14637f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6225.81f, 49.61337f, 0),
				new Vector3(6230.703f, 51.78654f, 0),
				new Vector3(6235.596f, 54.80952f, 0),
				new Vector3(6240.489f, 57.61209f, 0),
				new Vector3(6245.382f, 59.20204f, 0),
				new Vector3(6250.298f, 58.99088f, 0),
				new Vector3(6255.229f, 56.96428f, 0),
				new Vector3(6260.159f, 53.88481f, 0),
			};
		}
		for(int i = 0; i <group38Pos.Length; i++)
		{
			group38Pos[i] = posTempArr[i];
		}
		
		// group39Pos, for the fourth grp9Set call. Theme 0's eighth entry, (4860.244, 11.55553),
		// places the last child at (4960.244, 15.55553, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4825.294f, 15.28826f, 0),
				new Vector3(4830.225f, 15.91936f, 0),
				new Vector3(4835.156f, 16.20554f, 0),
				new Vector3(4840.964f, 14.12199f, 0),
				new Vector3(4845.804f, 10.77079f, 0),
				new Vector3(4850.644f, 8.751245f, 0),
				new Vector3(4855.448f, 9.372601f, 0),
				new Vector3(4860.244f, 11.55553f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4825.678f, -32.09716f, 0),
				new Vector3(4830.565f, -30.36351f, 0),
				new Vector3(4835.453f, -28.68129f, 0),
				new Vector3(4840.34f, -27.53208f, 0),
				new Vector3(4845.221f, -27.26899f, 0),
				new Vector3(4850.075f, -28.72723f, 0),
				new Vector3(4855.9f, -32.47723f, 0),
				new Vector3(4860.754f, -35.97216f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5425.879f, 12.52798f, 0),
				new Vector3(5430.879f, 11.15632f, 0),
				new Vector3(5435.879f, 10.39825f, 0),
				new Vector3(5440.879f, 10.38236f, 0),
				new Vector3(5445.879f, 11.60897f, 0),
				new Vector3(5450.879f, 14.08024f, 0),
				new Vector3(5455.879f, 17.55425f, 0),
				new Vector3(5460.879f, 21.69094f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6405.633f, 55.19573f, 0),
				new Vector3(6410.631f, 57.61738f, 0),
				new Vector3(6415.6f, 58.28146f, 0),
				new Vector3(6420.454f, 58.04052f, 0),
				new Vector3(6425.309f, 57.5323f, 0),
				new Vector3(6430.163f, 56.92402f, 0),
				new Vector3(6435.018f, 56.41579f, 0),
				new Vector3(6440.843f, 56.16769f, 0),
			};
		}
		for(int i = 0; i <group39Pos.Length; i++)
		{
			group39Pos[i] = posTempArr[i];
		}
		
		// group40Pos, for the fourth grp10Set call. Theme 3's first entry, y = 36.74879, is placed
		// at 40.74879.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4945.815f, 11.65247f, 0),
				new Vector3(4950.794f, 12.28516f, 0),
				new Vector3(4955.764f, 12.4143f, 0),
				new Vector3(4960.728f, 12.7465f, 0),
				new Vector3(4965.692f, 13.13823f, 0),
				new Vector3(4970.656f, 13.30962f, 0),
				new Vector3(4975.643f, 13.23243f, 0),
				new Vector3(4980.629f, 13.05602f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(4945.135f, -50.34159f, 0),
				new Vector3(4950.999f, -50.00645f, 0),
				new Vector3(4955.998f, -49.73837f, 0),
				new Vector3(4960.996f, -49.16705f, 0),
				new Vector3(4965.994f, -48.46762f, 0),
				new Vector3(4970.992f, -47.85451f, 0),
				new Vector3(4975.99f, -47.51565f, 0),
				new Vector3(4980.979f, -47.34334f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5585.879f, 36.74879f, 0),
				new Vector3(5590.879f, 37.05879f, 0),
				new Vector3(5595.879f, 36.88999f, 0),
				new Vector3(5600.879f, 36.54992f, 0),
				new Vector3(5605.879f, 36.07185f, 0),
				new Vector3(5610.879f, 35.50258f, 0),
				new Vector3(5615.879f, 34.89785f, 0),
				new Vector3(5620.879f, 34.31684f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6585.37f, 54.04237f, 0),
				new Vector3(6590.168f, 55.45305f, 0),
				new Vector3(6595.966f, 54.56917f, 0),
				new Vector3(6600.804f, 52.09498f, 0),
				new Vector3(6605.642f, 48.88699f, 0),
				new Vector3(6610.48f, 46.00072f, 0),
				new Vector3(6615.318f, 44.3858f, 0),
				new Vector3(6620.224f, 43.79957f, 0),
			};
		}
		// Row four ends; group41Pos onward feed the fifth calls.
		for(int i = 0; i <group40Pos.Length; i++)
		{
			group40Pos[i] = posTempArr[i];
		}
		
		// group41Pos, for the fifth grp1Set call (grp1Inc 4). This is the last call that reads a
		// row of its own before the else branch takes over. Theme 1 example: y = -47.54107 becomes
		// -43.54107.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5065.705f, 17.39451f, 0),
				new Vector3(5070.423f, 17.55969f, 0),
				new Vector3(5075.249f, 16.63876f, 0),
				new Vector3(5080.101f, 13.68859f, 0),
				new Vector3(5085.923f, 10.70675f, 0),
				new Vector3(5090.739f, 10.56914f, 0),
				new Vector3(5095.53f, 11.07258f, 0),
				new Vector3(5100.322f, 11.57602f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5065.434f, -47.54107f, 0),
				new Vector3(5070.322f, -47.19968f, 0),
				new Vector3(5075.209f, -46.47955f, 0),
				new Vector3(5080.097f, -45.61763f, 0),
				new Vector3(5085.962f, -44.79316f, 0),
				new Vector3(5090.85f, -44.54596f, 0),
				new Vector3(5095.805f, -44.93037f, 0),
				new Vector3(5100.759f, -45.94751f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5745.879f, 44.87666f, 0),
				new Vector3(5750.879f, 46.08661f, 0),
				new Vector3(5755.879f, 47.78753f, 0),
				new Vector3(5760.879f, 49.8129f, 0),
				new Vector3(5765.879f, 51.96447f, 0),
				new Vector3(5770.879f, 54.03163f, 0),
				new Vector3(5775.879f, 55.81203f, 0),
				new Vector3(5780.879f, 57.1314f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6765.904f, 41.69895f, 0),
				new Vector3(6770.893f, 40.95809f, 0),
				new Vector3(6775.883f, 39.65219f, 0),
				new Vector3(6780.874f, 38.24358f, 0),
				new Vector3(6785.863f, 37.23096f, 0),
				new Vector3(6790.839f, 36.93667f, 0),
				new Vector3(6795.763f, 36.31158f, 0),
				new Vector3(6800.686f, 34.99304f, 0),
			};
		}
		for(int i = 0; i <group41Pos.Length; i++)
		{
			group41Pos[i] = posTempArr[i];
		}
		
		// group42Pos, for the fifth grp2Set call. Theme 3 descends from y = 17.37972 to -17.37887;
		// with eight children, the last child lands at (6040.879, -13.37887, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5185.487f, 6.592713f, 0),
				new Vector3(5190.25f, 7.342004f, 0),
				new Vector3(5195.013f, 8.994388f, 0),
				new Vector3(5200.728f, 10.33189f, 0),
				new Vector3(5205.615f, 10.49175f, 0),
				new Vector3(5210.534f, 10.89865f, 0),
				new Vector3(5215.453f, 11.26965f, 0),
				new Vector3(5220.296f, 11.2835f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5185.713f, -45.91841f, 0),
				new Vector3(5190.525f, -44.59723f, 0),
				new Vector3(5195.337f, -43.96361f, 0),
				new Vector3(5200.166f, -44.3471f, 0),
				new Vector3(5205.964f, -46.22942f, 0),
				new Vector3(5210.796f, -48.3848f, 0),
				new Vector3(5215.628f, -50.32402f, 0),
				new Vector3(5220.46f, -51.40904f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5905.879f, 17.37972f, 0),
				new Vector3(5910.879f, 10.45308f, 0),
				new Vector3(5915.879f, 3.094843f, 0),
				new Vector3(5920.879f, -3.974712f, 0),
				new Vector3(5925.879f, -10.06357f, 0),
				new Vector3(5930.879f, -14.57571f, 0),
				new Vector3(5935.879f, -17.06945f, 0),
				new Vector3(5940.879f, -17.37887f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6945.139f, 48.07693f, 0),
				new Vector3(6950.013f, 45.69109f, 0),
				new Vector3(6955.862f, 40.75268f, 0),
				new Vector3(6960.736f, 36.90115f, 0),
				new Vector3(6965.61f, 35.00178f, 0),
				new Vector3(6970.492f, 34.94759f, 0),
				new Vector3(6975.375f, 34.95837f, 0),
				new Vector3(6980.259f, 34.97303f, 0),
			};
		}
		for(int i = 0; i <group42Pos.Length; i++)
		{
			group42Pos[i] = posTempArr[i];
		}
		
		// group43Pos, for the fifth grp3Set call. Theme 0's first entry, (5305.654, 4.098285), is
		// placed at y = 8.098285.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5305.654f, 4.098285f, 0),
				new Vector3(5310.363f, 8.184661f, 0),
				new Vector3(5315.071f, 10.03767f, 0),
				new Vector3(5320.979f, 7.874295f, 0),
				new Vector3(5325.903f, 4.231093f, 0),
				new Vector3(5330.826f, 1.645121f, 0),
				new Vector3(5335.741f, 1.625011f, 0),
				new Vector3(5340.649f, 2.869593f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5305.293f, -52.56474f, 0),
				new Vector3(5310.192f, -52.46108f, 0),
				new Vector3(5315.091f, -52.27582f, 0),
				new Vector3(5320.97f, -52.03235f, 0),
				new Vector3(5325.869f, -51.89008f, 0),
				new Vector3(5330.772f, -51.85633f, 0),
				new Vector3(5335.689f, -52.01345f, 0),
				new Vector3(5340.607f, -52.34106f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6065.879f, -4.81728f, 0),
				new Vector3(6070.879f, -5.139444f, 0),
				new Vector3(6075.879f, -5.416918f, 0),
				new Vector3(6080.879f, -5.62254f, 0),
				new Vector3(6085.879f, -5.736181f, 0),
				new Vector3(6090.879f, -5.660035f, 0),
				new Vector3(6095.879f, -4.606864f, 0),
				new Vector3(6100.879f, -2.485041f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7125.055f, 38.08438f, 0),
				new Vector3(7130.947f, 39.50615f, 0),
				new Vector3(7135.856f, 40.40403f, 0),
				new Vector3(7140.767f, 40.64871f, 0),
				new Vector3(7145.683f, 40.50874f, 0),
				new Vector3(7150.598f, 40.22067f, 0),
				new Vector3(7155.514f, 39.89453f, 0),
				new Vector3(7160.43f, 39.65489f, 0),
			};
		}
		for(int i = 0; i <group43Pos.Length; i++)
		{
			group43Pos[i] = posTempArr[i];
		}
		
		// group44Pos, for the fifth grp4Set call. The else table's eighth entry, (7340.915,
		// 28.97015), becomes (7440.915, 32.97015, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5425.84f, 0.1795807f, 0),
				new Vector3(5430.687f, -1.678051f, 0),
				new Vector3(5435.533f, -2.20949f, 0),
				new Vector3(5440.38f, -1.076939f, 0),
				new Vector3(5445.228f, 0.802393f, 0),
				new Vector3(5450.075f, 1.934942f, 0),
				new Vector3(5455.953f, 1.273468f, 0),
				new Vector3(5460.861f, -0.2644196f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5425.068f, -60.24253f, 0),
				new Vector3(5430.03f, -59.97182f, 0),
				new Vector3(5435.985f, -59.75856f, 0),
				new Vector3(5440.955f, -59.76488f, 0),
				new Vector3(5445.938f, -60.14621f, 0),
				new Vector3(5450.92f, -60.84377f, 0),
				new Vector3(5455.902f, -61.65786f, 0),
				new Vector3(5460.884f, -62.35542f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6225.879f, 2.218801f, 0),
				new Vector3(6230.879f, 4.590288f, 0),
				new Vector3(6235.879f, 5.900948f, 0),
				new Vector3(6240.879f, 6.026714f, 0),
				new Vector3(6245.879f, 4.994043f, 0),
				new Vector3(6250.879f, 2.913521f, 0),
				new Vector3(6255.879f, -0.01119995f, 0),
				new Vector3(6260.879f, -3.493822f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7305.464f, 28.07826f, 0),
				new Vector3(7310.443f, 29.45356f, 0),
				new Vector3(7315.356f, 29.44707f, 0),
				new Vector3(7320.253f, 29.27435f, 0),
				new Vector3(7325.15f, 29.03928f, 0),
				new Vector3(7330.047f, 28.83164f, 0),
				new Vector3(7335.924f, 28.72774f, 0),
				new Vector3(7340.915f, 28.97015f, 0),
			};
		}
		for(int i = 0; i <group44Pos.Length; i++)
		{
			group44Pos[i] = posTempArr[i];
		}
		
		// group45Pos, for the fifth grp5Set call. Theme 1's first entry, y = -67.91309, is placed
		// at -63.91309.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5545.673f, 10.23739f, 0),
				new Vector3(5550.445f, 12.47762f, 0),
				new Vector3(5555.349f, 12.66045f, 0),
				new Vector3(5560.342f, 12.4418f, 0),
				new Vector3(5565.335f, 12.20198f, 0),
				new Vector3(5570.32f, 12.11872f, 0),
				new Vector3(5575.275f, 11.87073f, 0),
				new Vector3(5580.229f, 11.48169f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5545.653f, -67.91309f, 0),
				new Vector3(5550.52f, -68.76684f, 0),
				new Vector3(5555.387f, -71.0472f, 0),
				new Vector3(5560.254f, -74.00388f, 0),
				new Vector3(5565.122f, -76.66405f, 0),
				new Vector3(5570.962f, -78.25726f, 0),
				new Vector3(5575.86f, -78.00801f, 0),
				new Vector3(5580.765f, -76.94238f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6385.879f, 24.68439f, 0),
				new Vector3(6390.879f, 24.77304f, 0),
				new Vector3(6395.879f, 24.59336f, 0),
				new Vector3(6400.879f, 24.23136f, 0),
				new Vector3(6405.879f, 23.72248f, 0),
				new Vector3(6410.879f, 23.11653f, 0),
				new Vector3(6415.879f, 22.47281f, 0),
				new Vector3(6420.879f, 21.85436f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7485.063f, 21.85781f, 0),
				new Vector3(7490.059f, 23.02504f, 0),
				new Vector3(7495.055f, 24.61362f, 0),
				new Vector3(7500.05f, 26.01677f, 0),
				new Vector3(7505.046f, 26.69853f, 0),
				new Vector3(7510.988f, 26.43486f, 0),
				new Vector3(7515.931f, 25.67604f, 0),
				new Vector3(7520.874f, 24.69218f, 0),
			};
		}
		for(int i = 0; i <group45Pos.Length; i++)
		{
			group45Pos[i] = posTempArr[i];
		}
		
		// group46Pos, for the fifth grp6Set call. Theme 3 climbs from y = -9.961145, placed at
		// -5.961145, to -2.395432, placed at 1.604568.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5665.372f, 4.626141f, 0),
				new Vector3(5670.201f, 4.825394f, 0),
				new Vector3(5675.955f, 5.952816f, 0),
				new Vector3(5680.749f, 7.429682f, 0),
				new Vector3(5685.543f, 8.280014f, 0),
				new Vector3(5690.341f, 8.117937f, 0),
				new Vector3(5695.14f, 7.499998f, 0),
				new Vector3(5700.898f, 6.801409f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5665.11f, -76.3806f, 0),
				new Vector3(5670.909f, -78.11607f, 0),
				new Vector3(5675.741f, -79.54617f, 0),
				new Vector3(5680.572f, -80.52312f, 0),
				new Vector3(5685.422f, -80.79645f, 0),
				new Vector3(5690.342f, -81.22384f, 0),
				new Vector3(5695.262f, -82.14307f, 0),
				new Vector3(5700.183f, -83.29098f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6545.879f, -9.961145f, 0),
				new Vector3(6550.879f, -9.214153f, 0),
				new Vector3(6555.879f, -8.164059f, 0),
				new Vector3(6560.879f, -6.913654f, 0),
				new Vector3(6565.879f, -5.585339f, 0),
				new Vector3(6570.879f, -4.309132f, 0),
				new Vector3(6575.879f, -3.209965f, 0),
				new Vector3(6580.879f, -2.395432f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7665.908f, 29.16203f, 0),
				new Vector3(7670.778f, 28.17977f, 0),
				new Vector3(7675.648f, 27.47364f, 0),
				new Vector3(7680.502f, 27.2476f, 0),
				new Vector3(7685.294f, 26.1295f, 0),
				new Vector3(7690.086f, 23.9004f, 0),
				new Vector3(7695.837f, 21.17604f, 0),
				new Vector3(7700.629f, 20.05794f, 0),
			};
		}
		for(int i = 0; i <group46Pos.Length; i++)
		{
			group46Pos[i] = posTempArr[i];
		}
		
		// group47Pos, for the fifth grp7Set call. Theme 0 example: (5785.418, 11.89518) becomes
		// (5785.418, 15.89518, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5785.418f, 11.89518f, 0),
				new Vector3(5790.177f, 12.51243f, 0),
				new Vector3(5795.907f, 14.84351f, 0),
				new Vector3(5800.682f, 16.90547f, 0),
				new Vector3(5805.457f, 17.47329f, 0),
				new Vector3(5810.23f, 15.54592f, 0),
				new Vector3(5815.003f, 12.52242f, 0),
				new Vector3(5820.724f, 11.11193f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5785.125f, -86.94315f, 0),
				new Vector3(5790.003f, -87.28908f, 0),
				new Vector3(5795.879f, -87.33693f, 0),
				new Vector3(5800.795f, -87.26384f, 0),
				new Vector3(5805.71f, -87.14564f, 0),
				new Vector3(5810.626f, -87.01616f, 0),
				new Vector3(5815.542f, -86.91248f, 0),
				new Vector3(5820.458f, -86.86427f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6705.879f, 10.16353f, 0),
				new Vector3(6710.879f, 15.86337f, 0),
				new Vector3(6715.879f, 21.91836f, 0),
				new Vector3(6720.879f, 27.7358f, 0),
				new Vector3(6725.879f, 32.74624f, 0),
				new Vector3(6730.879f, 36.45921f, 0),
				new Vector3(6735.879f, 38.51128f, 0),
				new Vector3(6740.879f, 38.78431f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7845.078f, 27.59798f, 0),
				new Vector3(7850.92f, 25.74124f, 0),
				new Vector3(7855.792f, 25.35472f, 0),
				new Vector3(7860.671f, 25.70489f, 0),
				new Vector3(7865.55f, 26.44353f, 0),
				new Vector3(7870.429f, 27.32761f, 0),
				new Vector3(7875.308f, 28.06625f, 0),
				new Vector3(7880.188f, 28.41642f, 0),
			};
		}
		for(int i = 0; i <group47Pos.Length; i++)
		{
			group47Pos[i] = posTempArr[i];
		}
		
		// group48Pos, for the fifth grp8Set call. Theme 1 reaches y = -102.689, which is placed at
		// -98.689.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5905.305f, 20.4145f, 0),
				new Vector3(5910.115f, 22.10284f, 0),
				new Vector3(5915.887f, 23.80931f, 0),
				new Vector3(5920.809f, 23.42673f, 0),
				new Vector3(5925.807f, 20.86256f, 0),
				new Vector3(5930.805f, 18.29839f, 0),
				new Vector3(5935.684f, 17.85375f, 0),
				new Vector3(5940.384f, 18.57268f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(5905.748f, -102.689f, 0),
				new Vector3(5910.633f, -102.111f, 0),
				new Vector3(5915.527f, -99.90909f, 0),
				new Vector3(5920.421f, -96.84607f, 0),
				new Vector3(5925.315f, -94.00639f, 0),
				new Vector3(5930.209f, -92.39538f, 0),
				new Vector3(5935.074f, -92.39425f, 0),
				new Vector3(5940.888f, -93.5146f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6865.879f, 19.97853f, 0),
				new Vector3(6870.879f, 14.08974f, 0),
				new Vector3(6875.879f, 9.017848f, 0),
				new Vector3(6880.879f, 5.259332f, 0),
				new Vector3(6885.879f, 3.182098f, 0),
				new Vector3(6890.879f, 2.937505f, 0),
				new Vector3(6895.879f, 4.07305f, 0),
				new Vector3(6900.879f, 6.360831f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8025.104f, 31.15834f, 0),
				new Vector3(8030.074f, 27.89297f, 0),
				new Vector3(8035.043f, 26.67044f, 0),
				new Vector3(8040.981f, 27.37161f, 0),
				new Vector3(8045.929f, 28.75191f, 0),
				new Vector3(8050.876f, 30.26135f, 0),
				new Vector3(8055.825f, 31.27609f, 0),
				new Vector3(8060.777f, 31.35529f, 0),
			};
		}
		for(int i = 0; i <group48Pos.Length; i++)
		{
			group48Pos[i] = posTempArr[i];
		}
		
		// group49Pos, for the fifth grp9Set call. The else table is nearly level near y = 29.5,
		// and its first child lands at y = 33.47625.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6025.986f, 14.90897f, 0),
				new Vector3(6030.936f, 16.18651f, 0),
				new Vector3(6035.817f, 15.2653f, 0),
				new Vector3(6040.697f, 13.15981f, 0),
				new Vector3(6045.578f, 11.37425f, 0),
				new Vector3(6050.401f, 11.25016f, 0),
				new Vector3(6055.138f, 13.44448f, 0),
				new Vector3(6060.822f, 17.06016f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6025.173f, -98.23526f, 0),
				new Vector3(6030.158f, -99.21753f, 0),
				new Vector3(6035.143f, -99.99216f, 0),
				new Vector3(6040.127f, -100.2849f, 0),
				new Vector3(6045.958f, -100.6339f, 0),
				new Vector3(6050.818f, -101.3488f, 0),
				new Vector3(6055.678f, -102.2045f, 0),
				new Vector3(6060.537f, -102.9195f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7025.879f, 8.755465f, 0),
				new Vector3(7030.879f, 8.221717f, 0),
				new Vector3(7035.879f, 7.926728f, 0),
				new Vector3(7040.879f, 7.851425f, 0),
				new Vector3(7045.879f, 7.563595f, 0),
				new Vector3(7050.879f, 6.983706f, 0),
				new Vector3(7055.879f, 6.16852f, 0),
				new Vector3(7060.879f, 5.197834f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8205.232f, 29.47625f, 0),
				new Vector3(8210.141f, 29.51702f, 0),
				new Vector3(8215.027f, 29.59107f, 0),
				new Vector3(8220.889f, 29.72364f, 0),
				new Vector3(8225.773f, 29.81702f, 0),
				new Vector3(8230.658f, 29.85312f, 0),
				new Vector3(8235.615f, 29.61756f, 0),
				new Vector3(8240.572f, 29.01655f, 0),
			};
		}
		for(int i = 0; i <group49Pos.Length; i++)
		{
			group49Pos[i] = posTempArr[i];
		}

		// group50Pos, for the fifth grp10Set call. Theme 0's eighth entry, (6180.601, 23.56134),
		// becomes (6280.601, 27.56134, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6145.728f, 16.09812f, 0),
				new Vector3(6150.656f, 15.74625f, 0),
				new Vector3(6155.359f, 15.75794f, 0),
				new Vector3(6160.061f, 15.78262f, 0),
				new Vector3(6165.704f, 15.79885f, 0),
				new Vector3(6170.669f, 17.28482f, 0),
				new Vector3(6175.635f, 20.68112f, 0),
				new Vector3(6180.601f, 23.56134f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6145.874f, -109.203f, 0),
				new Vector3(6150.794f, -108.7699f, 0),
				new Vector3(6155.732f, -106.9856f, 0),
				new Vector3(6160.671f, -104.4556f, 0),
				new Vector3(6165.61f, -102.0123f, 0),
				new Vector3(6170.548f, -100.4597f, 0),
				new Vector3(6175.466f, -100.19f, 0),
				new Vector3(6180.353f, -100.2298f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7185.879f, 10.70127f, 0),
				new Vector3(7190.879f, 10.62743f, 0),
				new Vector3(7195.879f, 11.55037f, 0),
				new Vector3(7200.879f, 13.40982f, 0),
				new Vector3(7205.879f, 16.02375f, 0),
				new Vector3(7210.879f, 19.13631f, 0),
				new Vector3(7215.879f, 22.44281f, 0),
				new Vector3(7220.879f, 25.61959f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8385.669f, 40.40334f, 0),
				new Vector3(8390.66f, 37.75761f, 0),
				new Vector3(8395.652f, 34.24613f, 0),
				new Vector3(8400.645f, 31.32018f, 0),
				new Vector3(8405.637f, 30.18903f, 0),
				new Vector3(8410.546f, 30.87622f, 0),
				new Vector3(8415.456f, 32.62952f, 0),
				new Vector3(8420.365f, 34.66246f, 0),
			};
		}
		// Row five ends here. The remaining tables are read by the else branches, so they apply to
		// the sixth call of a grpNSet and to every call after it.
		for(int i = 0; i <group50Pos.Length; i++)
		{
			group50Pos[i] = posTempArr[i];
		}

		// group51Pos is taken by grp1Set once grp1Inc is 5 or more, so repeated calls keep placing
		// groups[0] at these same points. Theme 3 example: (6625.685, -100.1292) lands at
		// (6625.685, -96.1292, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6265.118f, 15.45354f, 0),
				new Vector3(6270.956f, 14.71671f, 0),
				new Vector3(6275.82f, 13.0755f, 0),
				new Vector3(6280.686f, 11.84163f, 0),
				new Vector3(6285.509f, 11.86259f, 0),
				new Vector3(6290.305f, 12.62451f, 0),
				new Vector3(6295.101f, 13.52296f, 0),
				new Vector3(6300.868f, 13.88097f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6505.437f, -102.4515f, 0),
				new Vector3(6510.408f, -103.0075f, 0),
				new Vector3(6515.379f, -103.5636f, 0),
				new Vector3(6520.351f, -103.9228f, 0),
				new Vector3(6525.313f, -103.8852f, 0),
				new Vector3(6530.258f, -102.7965f, 0),
				new Vector3(6535.203f, -100.7853f, 0),
				new Vector3(6540.148f, -98.39058f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6625.685f, -100.1292f, 0),
				new Vector3(6630.557f, -99.94216f, 0),
				new Vector3(6635.422f, -99.88507f, 0),
				new Vector3(6640.258f, -99.64265f, 0),
				new Vector3(6645.095f, -99.12125f, 0),
				new Vector3(6650.898f, -98.34071f, 0),
				new Vector3(6655.735f, -97.77951f, 0),
				new Vector3(6660.572f, -97.47273f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8565.434f, 38.00578f, 0),
				new Vector3(8570.221f, 37.70011f, 0),
				new Vector3(8575.055f, 37.72344f, 0),
				new Vector3(8580.939f, 38.81432f, 0),
				new Vector3(8585.845f, 40.35249f, 0),
				new Vector3(8590.749f, 41.89066f, 0),
				new Vector3(8595.653f, 42.88427f, 0),
				new Vector3(8600.535f, 43.07462f, 0),
			};
		}
		for(int i = 0; i <group51Pos.Length; i++)
		{
			group51Pos[i] = posTempArr[i];
		}
		
		// group52Pos, for grp2Set's else branch. Theme 0's first entry, y = 11.70071, is placed at
		// 15.70071.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6505.109f, 11.70071f, 0),
				new Vector3(6510.865f, 10.20162f, 0),
				new Vector3(6515.724f, 12.03603f, 0),
				new Vector3(6520.583f, 14.9137f, 0),
				new Vector3(6525.442f, 16.27679f, 0),
				new Vector3(6530.434f, 15.58513f, 0),
				new Vector3(6535.426f, 14.00428f, 0),
				new Vector3(6540.419f, 12.66365f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6505.437f, -102.4515f, 0),
				new Vector3(6510.408f, -103.0075f, 0),
				new Vector3(6515.379f, -103.5636f, 0),
				new Vector3(6520.351f, -103.9228f, 0),
				new Vector3(6525.313f, -103.8852f, 0),
				new Vector3(6530.258f, -102.7965f, 0),
				new Vector3(6535.203f, -100.7853f, 0),
				new Vector3(6540.148f, -98.39058f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7825.879f, 2.038885f, 0),
				new Vector3(7830.879f, 1.363631f, 0),
				new Vector3(7835.879f, 0.9904346f, 0),
				new Vector3(7840.879f, 1.022386f, 0),
				new Vector3(7845.879f, 2.066526f, 0),
				new Vector3(7850.879f, 4.170158f, 0),
				new Vector3(7855.879f, 7.127363f, 0),
				new Vector3(7860.879f, 10.64867f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8745.898f, 53.00624f, 0),
				new Vector3(8750.732f, 53.94621f, 0),
				new Vector3(8755.566f, 55.40135f, 0),
				new Vector3(8760.399f, 56.85649f, 0),
				new Vector3(8765.233f, 57.79647f, 0),
				new Vector3(8770.126f, 57.92694f, 0),
				new Vector3(8775.106f, 57.54976f, 0),
				new Vector3(8780.086f, 56.90686f, 0),
			};
		}
		for(int i = 0; i <group52Pos.Length; i++)
		{
			group52Pos[i] = posTempArr[i];
		}
		
		// group53Pos, for grp3Set's else branch. Theme 1 example: y = -91.20286 becomes -87.20286.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6745.786f, 12.39903f, 0),
				new Vector3(6750.69f, 16.55567f, 0),
				new Vector3(6755.595f, 19.91338f, 0),
				new Vector3(6760.521f, 20.10941f, 0),
				new Vector3(6765.462f, 19.34629f, 0),
				new Vector3(6770.404f, 18.58318f, 0),
				new Vector3(6775.288f, 18.25733f, 0),
				new Vector3(6780.086f, 16.61858f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(6745.343f, -91.20286f, 0),
				new Vector3(6750.186f, -91.47128f, 0),
				new Vector3(6755.028f, -91.96714f, 0),
				new Vector3(6760.841f, -92.67306f, 0),
				new Vector3(6765.684f, -93.16891f, 0),
				new Vector3(6770.526f, -93.43733f, 0),
				new Vector3(6775.456f, -93.52367f, 0),
				new Vector3(6780.444f, -93.8772f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7985.879f, 36.46948f, 0),
				new Vector3(7990.879f, 36.46855f, 0),
				new Vector3(7995.879f, 35.76803f, 0),
				new Vector3(8000.879f, 34.35669f, 0),
				new Vector3(8005.879f, 32.37268f, 0),
				new Vector3(8010.879f, 30.01022f, 0),
				new Vector3(8015.879f, 27.50056f, 0),
				new Vector3(8020.879f, 25.08935f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8925.184f, 45.11055f, 0),
				new Vector3(8930.091f, 46.50958f, 0),
				new Vector3(8935.979f, 47.76004f, 0),
				new Vector3(8940.881f, 48.02898f, 0),
				new Vector3(8945.771f, 47.99935f, 0),
				new Vector3(8950.66f, 47.93838f, 0),
				new Vector3(8955.55f, 47.86936f, 0),
				new Vector3(8960.439f, 47.81864f, 0),
			};
		}
		for(int i = 0; i <group53Pos.Length; i++)
		{
			group53Pos[i] = posTempArr[i];
		}
		
		// group54Pos, for grp4Set's else branch. Theme 3's eighth entry, (8340.879, 100.2808),
		// places the last child at (8440.879, 104.2808, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7105.604f, 27.84203f, 0),
				new Vector3(7110.569f, 26.29636f, 0),
				new Vector3(7115.534f, 23.87163f, 0),
				new Vector3(7120.5f, 22.7231f, 0),
				new Vector3(7125.245f, 23.21245f, 0),
				new Vector3(7130.939f, 24.56154f, 0),
				new Vector3(7135.685f, 25.3803f, 0),
				new Vector3(7140.531f, 25.67234f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7105.519f, -78.07796f, 0),
				new Vector3(7110.502f, -77.36783f, 0),
				new Vector3(7115.486f, -75.82785f, 0),
				new Vector3(7120.47f, -73.87067f, 0),
				new Vector3(7125.454f, -72.02072f, 0),
				new Vector3(7130.438f, -70.77367f, 0),
				new Vector3(7135.413f, -70.44943f, 0),
				new Vector3(7140.353f, -70.67555f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8305.879f, 89.60562f, 0),
				new Vector3(8310.879f, 91.74465f, 0),
				new Vector3(8315.879f, 94.01696f, 0),
				new Vector3(8320.879f, 96.20013f, 0),
				new Vector3(8325.879f, 98.08044f, 0),
				new Vector3(8330.879f, 99.47385f, 0),
				new Vector3(8335.879f, 100.2439f, 0),
				new Vector3(8340.879f, 100.2808f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(9105.211f, 66.66392f, 0),
				new Vector3(9110.099f, 62.04095f, 0),
				new Vector3(9115.964f, 59.13484f, 0),
				new Vector3(9120.798f, 59.38371f, 0),
				new Vector3(9125.618f, 60.53647f, 0),
				new Vector3(9130.439f, 62.14001f, 0),
				new Vector3(9135.26f, 63.62664f, 0),
				new Vector3(9140.08f, 64.47003f, 0),
			};
		}
		for(int i = 0; i <group54Pos.Length; i++)
		{
			group54Pos[i] = posTempArr[i];
		}
		
		// group55Pos, for grp5Set's else branch. The else table's first entry, (9285.709,
		// 64.15692), is placed at y = 68.15692.
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7465.912f, 23.42897f, 0),
				new Vector3(7470.89f, 23.64598f, 0),
				new Vector3(7475.867f, 23.90188f, 0),
				new Vector3(7480.845f, 24.01384f, 0),
				new Vector3(7485.62f, 25.10497f, 0),
				new Vector3(7490.395f, 27.51122f, 0),
				new Vector3(7495.17f, 29.32026f, 0),
				new Vector3(7500.939f, 28.91058f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7225.547f, -63.50688f, 0),
				new Vector3(7230.459f, -63.52556f, 0),
				new Vector3(7235.37f, -63.54887f, 0),
				new Vector3(7240.282f, -63.57016f, 0),
				new Vector3(7245.193f, -63.58333f, 0),
				new Vector3(7250.139f, -63.53947f, 0),
				new Vector3(7255.133f, -63.04482f, 0),
				new Vector3(7260.127f, -62.13995f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8625.879f, 51.07134f, 0),
				new Vector3(8630.879f, 52.06458f, 0),
				new Vector3(8635.879f, 52.61351f, 0),
				new Vector3(8640.879f, 52.81283f, 0),
				new Vector3(8645.879f, 54.00368f, 0),
				new Vector3(8650.879f, 56.40289f, 0),
				new Vector3(8655.879f, 59.7756f, 0),
				new Vector3(8660.879f, 63.79168f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(9285.709f, 64.15692f, 0),
				new Vector3(9290.558f, 64.43607f, 0),
				new Vector3(9295.464f, 64.55618f, 0),
				new Vector3(9300.371f, 64.75672f, 0),
				new Vector3(9305.278f, 64.94775f, 0),
				new Vector3(9310.185f, 65.04356f, 0),
				new Vector3(9315.025f, 64.8463f, 0),
				new Vector3(9320.814f, 63.93911f, 0),
			};
		}
		for(int i = 0; i <group55Pos.Length; i++)
		{
			group55Pos[i] = posTempArr[i];
		}
		
		// group56Pos, for grp6Set's else branch, is the last table Start fills. Theme 0 example:
		// (8065.956, 23.05969) becomes (8065.956, 27.05969, 5.5).
		if(gameDb.getTheme() == 0)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8065.956f, 23.05969f, 0),
				new Vector3(8070.792f, 22.69539f, 0),
				new Vector3(8075.553f, 24.03383f, 0),
				new Vector3(8080.313f, 25.91947f, 0),
				new Vector3(8085.073f, 27.00516f, 0),
				new Vector3(8090.897f, 26.43591f, 0),
				new Vector3(8095.771f, 25.10552f, 0),
				new Vector3(8100.643f, 24.10533f, 0),
			};
		}
		else if(gameDb.getTheme() == 1)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(7825.197f, -89.96989f, 0),
				new Vector3(7830.039f, -90.20386f, 0),
				new Vector3(7835.81f, -89.43718f, 0),
				new Vector3(7840.618f, -88.17503f, 0),
				new Vector3(7845.427f, -86.81361f, 0),
				new Vector3(7850.236f, -85.83491f, 0),
				new Vector3(7855.052f, -85.54327f, 0),
				new Vector3(7860.864f, -84.39503f, 0),
			};
		}
		else if(gameDb.getTheme() == 3)
		{
			posTempArr = new Vector3[]
			{
				new Vector3(8945.879f, 63.9214f, 0),
				new Vector3(8950.879f, 63.20067f, 0),
				new Vector3(8955.879f, 62.18748f, 0),
				new Vector3(8960.879f, 60.98104f, 0),
				new Vector3(8965.879f, 59.69942f, 0),
				new Vector3(8970.879f, 58.46808f, 0),
				new Vector3(8975.879f, 57.40755f, 0),
				new Vector3(8980.879f, 56.62165f, 0),
			};
		}
		else
		{
			posTempArr = new Vector3[]
			{
				new Vector3(9320.814f, 63.93911f, 0),
				new Vector3(9650.523f, 53.23574f, 0),
				new Vector3(9675.12f, 54.44217f, 0),
				new Vector3(9670.198f, 54.17833f, 0),
				new Vector3(9680.051f, 54.45824f, 0),
				new Vector3(9835.373f, 58.04341f, 0),
				new Vector3(9825.722f, 57.59214f, 0),
				new Vector3(9850.004f, 57.12986f, 0),
			};
		}
		// After this copy, every table from group1Pos to group56Pos holds its theme's points,
		// bounded by its parent's child count.
		for(int i = 0; i <group56Pos.Length; i++)
		{
			group56Pos[i] = posTempArr[i];
		}

		// Places every group at its row-one positions and moves each counter from 0 to 1, so the
		// next call of any grpNSet, whether through instance or a direct reference, reads row two.
		// The ten calls touch separate parents and separate counters, so their order does not
		// change the result.
		grp1Set ();
		grp2Set ();
		grp3Set ();
		grp4Set ();
		grp5Set ();
		grp6Set ();
		grp7Set ();
		grp8Set ();
		grp9Set ();
		grp10Set ();

	}
	// Update is called once per frame
	void Update () {


	}


	/// <summary>
	/// Moves the children of groups[0] to its next row of positions. The current grp1Inc picks the
	/// row: 0 gives group1Pos, 1 gives group11Pos, and so on up to 4 for group41Pos, with anything
	/// higher giving group51Pos. The row is copied into a buffer and the counter is bumped. Then
	/// each child is activated and placed with the y and z offsets, plus the x offset for the last
	/// child. Start makes the first call, and each later call advances groups[0] by one row until
	/// row six.
	/// </summary>
	public void grp1Set()
	{
		// Index into groups. The other grpNSet methods have the same steps and differ only in this
		// value, their counter and the rows they read.
		int grpInd = 0;
		// The buffer length comes from group1Pos, which equals the child count of groups[0] at
		// Start, and every row copied below has that same length.
		Vector3[] tempPos = new Vector3[group1Pos.Length];
			// After Start, grp1Inc is 1, so the next call copies group11Pos and leaves the counter
			// at 2. Calls three to five read group21Pos, group31Pos and group41Pos, and the sixth
			// and every later call land in the else branch.
			if(grp1Inc == 0)
			{
				for(int i = 0; i < group1Pos.Length; i++)
				{
					tempPos[i] = group1Pos[i];
				}				
			}
			else if(grp1Inc == 1)
			{
				// The loop bound stays group1Pos.Length for every row. This holds because Start
				// sizes group11Pos, and the later rows, from the same groups[0] child count.
				for(int i = 0; i < group1Pos.Length; i++)
				{
					tempPos[i] = group11Pos[i];
				}	
			}
			else if(grp1Inc == 2)
			{
				for(int i = 0; i < group1Pos.Length; i++)
				{
					tempPos[i] = group21Pos[i];
				}	
			}
			else if(grp1Inc == 3)
			{
				for(int i = 0; i < group1Pos.Length; i++)
				{
					tempPos[i] = group31Pos[i];
				}	
			}
			else if(grp1Inc == 4)
			{
				for(int i = 0; i < group1Pos.Length; i++)
				{
					tempPos[i] = group41Pos[i];
				}	
			}
			else
			{
				// Catch-all for grp1Inc of 5 or above, so groups[0] settles on group51Pos however
				// often grp1Set is called after that.
				for(int i = 0; i < group1Pos.Length; i++)
				{
					tempPos[i] = group51Pos[i];
				}	
			}
			// Incremented after the row is chosen and before placement, so the value counts calls
			// including this one. If placement below throws, the counter has already advanced.
			grp1Inc++;

			// Iterates over the live child count, not the buffer length. If children were added to
			// groups[0] after Start, tempPos[i] would run past the buffer and throw
			// IndexOutOfRangeException. With fewer children, trailing buffer entries are ignored
			// and the last remaining child still receives xoff.
			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				// Each child is activated before it is moved, so a child that was inactive becomes
				// active at its new position in the same call.
				groups[grpInd].transform.GetChild(i).gameObject.active = true;
				// Only the child at index childCount - 1 is pushed 100 units further along x; the
				// rest keep their table x. Every child gets y + 4 and z = 0 + 5.5. With eight
				// children and theme 0 row one, child 0 goes to (85.11021, 4.2419281, 5.5) and
				// child 7 to (220.5326, 4.5025535, 5.5). A parent with a single child gives that
				// child the x shift too.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}

	}

	/// <summary>
	/// Same steps as grp1Set, applied to groups[1] with grp2Inc as its counter. It steps through
	/// group2Pos, group12Pos, group22Pos, group32Pos and group42Pos, then uses group52Pos for every
	/// call from the sixth on.
	/// </summary>
	public void grp2Set()
	{
		int grpInd = 1;
		Vector3[] tempPos = new Vector3[group2Pos.Length];
			if(grp2Inc == 0)
			{
				for(int i = 0; i < group2Pos.Length; i++)
				{
					tempPos[i] = group2Pos[i];
				}				
			}
			else if(grp2Inc == 1)
			{
				for(int i = 0; i < group2Pos.Length; i++)
				{
					tempPos[i] = group12Pos[i];
				}	
			}
			else if(grp2Inc == 2)
			{
				for(int i = 0; i < group2Pos.Length; i++)
				{
					tempPos[i] = group22Pos[i];
				}	
			}
			else if(grp2Inc == 3)
			{
				for(int i = 0; i < group2Pos.Length; i++)
				{
					tempPos[i] = group32Pos[i];
				}	
			}
			else if(grp2Inc == 4)
			{
				for(int i = 0; i < group2Pos.Length; i++)
				{
					tempPos[i] = group42Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group2Pos.Length; i++)
				{
					tempPos[i] = group52Pos[i];
				}	
			}
			// After Start, grp2Inc is 1, so the next call reads group12Pos.
			grp2Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;
				// With theme 0 row one, groups[1]'s children land at y = 0.9541316 and z = 5.5.
				// With eight children, child 7 moves from x = 220.0249 to 320.0249.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[2] with grp3Inc: group3Pos, group13Pos, group23Pos, group33Pos,
	/// group43Pos, then group53Pos from the sixth call on.
	/// </summary>
	public void grp3Set()
	{
		int grpInd = 2;
		Vector3[] tempPos = new Vector3[group3Pos.Length];
			if(grp3Inc == 0)
			{
				for(int i = 0; i < group3Pos.Length; i++)
				{
					tempPos[i] = group3Pos[i];
				}				
			}
			else if(grp3Inc == 1)
			{
				for(int i = 0; i < group3Pos.Length; i++)
				{
					tempPos[i] = group13Pos[i];
				}	
			}
			else if(grp3Inc == 2)
			{
				for(int i = 0; i < group3Pos.Length; i++)
				{
					tempPos[i] = group23Pos[i];
				}	
			}
			else if(grp3Inc == 3)
			{
				for(int i = 0; i < group3Pos.Length; i++)
				{
					tempPos[i] = group33Pos[i];
				}	
			}
			else if(grp3Inc == 4)
			{
				for(int i = 0; i < group3Pos.Length; i++)
				{
					tempPos[i] = group43Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group3Pos.Length; i++)
				{
					tempPos[i] = group53Pos[i];
				}	
			}
			// The counter advances before placement; after Start it is 1, so the next call reads
			// group13Pos.
			grp3Inc++;


			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;
				// Theme 3 row one example: child 0 goes to (245.1014, 28.87029, 5.5), and with
				// eight children, child 7 goes to (380.1014, 36.65115, 5.5).
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[3] with grp4Inc: group4Pos, group14Pos, group24Pos, group34Pos,
	/// group44Pos, then group54Pos from the sixth call on.
	/// </summary>
	public void grp4Set()
	{
		int grpInd = 3;
		Vector3[] tempPos = new Vector3[group4Pos.Length];
			if(grp4Inc == 0)
			{
				for(int i = 0; i < group4Pos.Length; i++)
				{
					tempPos[i] = group4Pos[i];
				}				
			}
			else if(grp4Inc == 1)
			{
				for(int i = 0; i < group4Pos.Length; i++)
				{
					tempPos[i] = group14Pos[i];
				}	
			}
			else if(grp4Inc == 2)
			{
				for(int i = 0; i < group4Pos.Length; i++)
				{
					tempPos[i] = group24Pos[i];
				}	
			}
			else if(grp4Inc == 3)
			{
				for(int i = 0; i < group4Pos.Length; i++)
				{
					tempPos[i] = group34Pos[i];
				}	
			}
			else if(grp4Inc == 4)
			{
				for(int i = 0; i < group4Pos.Length; i++)
				{
					tempPos[i] = group44Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group4Pos.Length; i++)
				{
					tempPos[i] = group54Pos[i];
				}	
			}
			// Counts grp4Set calls; the fifth call leaves it at 5, which sends every later call to
			// the else branch.
			grp4Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;
				// Theme 1 row one example: child 0 goes to (405.9653, 2.542545, 5.5), and only the
				// last child gets the 100-unit x shift.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[4] with grp5Inc: group5Pos, group15Pos, group25Pos, group35Pos,
	/// group45Pos, then group55Pos from the sixth call on.
	/// </summary>
	public void grp5Set()
	{
		int grpInd = 4;
		Vector3[] tempPos = new Vector3[group5Pos.Length];
			if(grp5Inc == 0)
			{
				for(int i = 0; i < group5Pos.Length; i++)
				{
					tempPos[i] = group5Pos[i];
				}				
			}
			else if(grp5Inc == 1)
			{
				for(int i = 0; i < group5Pos.Length; i++)
				{
					tempPos[i] = group15Pos[i];
				}	
			}
			else if(grp5Inc == 2)
			{
				for(int i = 0; i < group5Pos.Length; i++)
				{
					tempPos[i] = group25Pos[i];
				}	
			}
			else if(grp5Inc == 3)
			{
				for(int i = 0; i < group5Pos.Length; i++)
				{
					tempPos[i] = group35Pos[i];
				}	
			}
			else if(grp5Inc == 4)
			{
				for(int i = 0; i < group5Pos.Length; i++)
				{
					tempPos[i] = group45Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group5Pos.Length; i++)
				{
					tempPos[i] = group55Pos[i];
				}	
			}
			// Bumped before the children move, so the row for the next call is already fixed when
			// placement runs.
			grp5Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;

				// Else-theme row one example: child 0 goes to (525.7508, 2.889439, 5.5), and with
				// eight children, child 7 goes to (660.2101, 3.2902241, 5.5).
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[5] with grp6Inc: group6Pos, group16Pos, group26Pos, group36Pos,
	/// group46Pos, then group56Pos from the sixth call on.
	/// </summary>
	public void grp6Set()
	{
		int grpInd = 5;
		Vector3[] tempPos = new Vector3[group6Pos.Length];
			if(grp6Inc == 0)
			{
				for(int i = 0; i < group6Pos.Length; i++)
				{
					tempPos[i] = group6Pos[i];
				}				
			}
			else if(grp6Inc == 1)
			{
				for(int i = 0; i < group6Pos.Length; i++)
				{
					tempPos[i] = group16Pos[i];
				}	
			}
			else if(grp6Inc == 2)
			{
				for(int i = 0; i < group6Pos.Length; i++)
				{
					tempPos[i] = group26Pos[i];
				}	
			}
			else if(grp6Inc == 3)
			{
				for(int i = 0; i < group6Pos.Length; i++)
				{
					tempPos[i] = group36Pos[i];
				}	
			}
			else if(grp6Inc == 4)
			{
				for(int i = 0; i < group6Pos.Length; i++)
				{
					tempPos[i] = group46Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group6Pos.Length; i++)
				{
					tempPos[i] = group56Pos[i];
				}	
			}
			grp6Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;

				// Else-theme row one example: child 3 goes to (660.2101, 1.5, 5.5) while the other
				// children sit at y = -2.5. With eight children, child 7 moves from x = 680.2101
				// to 780.2101.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[6] with grp7Inc: group7Pos, group17Pos, group27Pos, group37Pos,
	/// group47Pos, then group57Pos from the sixth call on.
	/// </summary>
	public void grp7Set()
	{
		int grpInd = 6;
		Vector3[] tempPos = new Vector3[group7Pos.Length];
			if(grp7Inc == 0)
			{
				for(int i = 0; i < group7Pos.Length; i++)
				{
					tempPos[i] = group7Pos[i];
				}				
			}
			else if(grp7Inc == 1)
			{
				for(int i = 0; i < group7Pos.Length; i++)
				{
					tempPos[i] = group17Pos[i];
				}	
			}
			else if(grp7Inc == 2)
			{
				for(int i = 0; i < group7Pos.Length; i++)
				{
					tempPos[i] = group27Pos[i];
				}	
			}
			else if(grp7Inc == 3)
			{
				for(int i = 0; i < group7Pos.Length; i++)
				{
					tempPos[i] = group37Pos[i];
				}	
			}
			else if(grp7Inc == 4)
			{
				for(int i = 0; i < group7Pos.Length; i++)
				{
					tempPos[i] = group47Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group7Pos.Length; i++)
				{
					tempPos[i] = group57Pos[i];
				}	
			}
			grp7Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;

				// Theme 1 row one example: every child lands at y = 6 and z = 5.5, and with eight
				// children the last one lands at x = 920.5344.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[7] with grp8Inc: group8Pos, group18Pos, group28Pos, group38Pos,
	/// group48Pos, then group58Pos from the sixth call on.
	/// </summary>
	public void grp8Set()
	{
		int grpInd = 7;
		Vector3[] tempPos = new Vector3[group8Pos.Length];
			if(grp8Inc == 0)
			{
				for(int i = 0; i < group8Pos.Length; i++)
				{
					tempPos[i] = group8Pos[i];
				}				
			}
			else if(grp8Inc == 1)
			{
				for(int i = 0; i < group8Pos.Length; i++)
				{
					tempPos[i] = group18Pos[i];
				}	
			}
			else if(grp8Inc == 2)
			{
				for(int i = 0; i < group8Pos.Length; i++)
				{
					tempPos[i] = group28Pos[i];
				}	
			}
			else if(grp8Inc == 3)
			{
				for(int i = 0; i < group8Pos.Length; i++)
				{
					tempPos[i] = group38Pos[i];
				}	
			}
			else if(grp8Inc == 4)
			{
				for(int i = 0; i < group8Pos.Length; i++)
				{
					tempPos[i] = group48Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group8Pos.Length; i++)
				{
					tempPos[i] = group58Pos[i];
				}	
			}
			grp8Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;

				// Else-theme row one example: child 0 goes to (925.2101, 5, 5.5), and children 1
				// to 6 sit at y = -2.5.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[8] with grp9Inc: group9Pos, group19Pos, group29Pos, group39Pos,
	/// group49Pos, then group59Pos from the sixth call on.
	/// </summary>
	public void grp9Set()
	{
		int grpInd = 8;
		Vector3[] tempPos = new Vector3[group9Pos.Length];
			if(grp9Inc == 0)
			{
				for(int i = 0; i < group9Pos.Length; i++)
				{
					tempPos[i] = group9Pos[i];
				}				
			}
			else if(grp9Inc == 1)
			{
				for(int i = 0; i < group9Pos.Length; i++)
				{
					tempPos[i] = group19Pos[i];
				}	
			}
			else if(grp9Inc == 2)
			{
				for(int i = 0; i < group9Pos.Length; i++)
				{
					tempPos[i] = group29Pos[i];
				}	
			}
			else if(grp9Inc == 3)
			{
				for(int i = 0; i < group9Pos.Length; i++)
				{
					tempPos[i] = group39Pos[i];
				}	
			}
			else if(grp9Inc == 4)
			{
				for(int i = 0; i < group9Pos.Length; i++)
				{
					tempPos[i] = group49Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group9Pos.Length; i++)
				{
					tempPos[i] = group59Pos[i];
				}	
			}
			grp9Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;

				// Theme 0 row one example: with eight children, child 7 goes to (1200.46,
				// 0.574572, 5.5) and child 0 to (1065.08, 0.486589, 5.5).
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

	/// <summary>
	/// Same steps for groups[9] with grp10Inc: group10Pos, group20Pos, group30Pos, group40Pos,
	/// group50Pos, then group60Pos from the sixth call on.
	/// </summary>
	public void grp10Set()
	{
		int grpInd = 9;
		Vector3[] tempPos = new Vector3[group10Pos.Length];
			if(grp10Inc == 0)
			{
				for(int i = 0; i < group10Pos.Length; i++)
				{
					tempPos[i] = group10Pos[i];
				}				
			}
			else if(grp10Inc == 1)
			{
				for(int i = 0; i < group10Pos.Length; i++)
				{
					tempPos[i] = group20Pos[i];
				}	
			}
			else if(grp10Inc == 2)
			{
				for(int i = 0; i < group10Pos.Length; i++)
				{
					tempPos[i] = group30Pos[i];
				}	
			}
			else if(grp10Inc == 3)
			{
				for(int i = 0; i < group10Pos.Length; i++)
				{
					tempPos[i] = group40Pos[i];
				}	
			}
			else if(grp10Inc == 4)
			{
				for(int i = 0; i < group10Pos.Length; i++)
				{
					tempPos[i] = group50Pos[i];
				}	
			}
			else
			{
				for(int i = 0; i < group10Pos.Length; i++)
				{
					tempPos[i] = group60Pos[i];
				}	
			}
			// Advanced independently of the other nine counters, so groups[9] can be moved ahead
			// without affecting where the other parents sit.
			grp10Inc++;

			for(int i = 0; i < groups[grpInd].transform.childCount; i++)
			{
				groups[grpInd].transform.GetChild(i).gameObject.active = true;

				// Else-theme row one example: every child lands at y = 1 and z = 5.5, and with
				// eight children, child 7 moves from x = 1260.21 to 1360.21.
				if(i == groups[grpInd].transform.childCount - 1)
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x + xoff, tempPos[i].y + yoff, tempPos[i].z + zoff);
				else
					groups[grpInd].transform.GetChild(i).transform.position = new Vector3(tempPos[i].x, tempPos[i].y + yoff, tempPos[i].z + zoff);
			}
	}

}
