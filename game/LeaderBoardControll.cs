/*
 * Fills an on-screen leaderboard from Google Play Games and, during a run, shows a billboard when
 * the player's distance equals a listed score. Start either fetches data, if the player is already
 * signed in, or signs in. fetchData reuses the cached lists or calls LoadScores, which gathers
 * scores and ids; loadUser then resolves names, and loadUserProfile fills the rows and builds
 * distTarget. Each photo arrives through two chained downloads, jsonParser and then LoadImage.
 * Once distTarget exists, acessUpdate lets Update compare the distance from GameAttribute with
 * every target each frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using GooglePlayGames.BasicApi;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using LitJson;

public class LeaderBoardControll : MonoBehaviour
{
    /// <summary>
    /// Row widgets, indexed in parallel with userId, uName and uScore; the shortest of these bounds
    /// how many rows are filled.
    /// </summary>
    public Text[] UserNameText;
    public Text[] UserScoreText;
    public RawImage[] userProfileTexture;

    public Text MyNameText;
    public Text MyScoreText;
    public Text MyRankText;
    public RawImage MyProfileTexture;



    /// <summary>
    /// Banner text and image on board2D, which bestTargetText shows briefly after a rival's photo
    /// loads.
    /// </summary>
    public Text BoardNameText;
    public RawImage BoardProfileTexture2D;
    public GameObject board2D;

    string leaderboard = "LEADERBOARD_ID_PLACEHOLDER";
    /// <summary>
    /// Filled in leaderboard order by LoadScores and only ever appended to; uScore holds the same
    /// entries' values as strings.
    /// </summary>
    [HideInInspector]
    public List<string> userId = new List<string>();
    [HideInInspector]
    public List<int> uRank = new List<int>();
    [HideInInspector]
    public List<string> uScore = new List<string>();
    [HideInInspector]
    public List<string> uName = new List<string>();
    [HideInInspector]
    public List<string> dummy = new List<string>();


    /// <summary>
    /// Indexed by boardIndex, like board, so both need at least six entries because Update cycles
    /// boardIndex through 1 to 5 and back to 0.
    /// </summary>
    public Material[] profileBoardMaterial;
    public GameObject[] board;
    public GameObject lbAlert;


    /// <summary>
    /// Index of the last board shown; Update advances it before use, so the first board shown is
    /// board[1].
    /// </summary>
    int boardIndex = 0;
    public bool gameScreen;
    public GameObject Camera;
    int distance = 0;
    public static LeaderBoardControll instance;
    /// <summary>
    /// Stays false until loadUserProfile has built distTarget, so Update never reads distTarget
    /// while it is null.
    /// </summary>
    bool acessUpdate;


    /// <summary>
    /// Target distances parsed from uScore, in the same order; prevDist holds the distance that
    /// last triggered a board, so one distance fires only once while the car stays on it.
    /// </summary>
    int[] distTarget;
    int prevDist;


    // Use this for initialization
    void Start()
    {
        // Set first so that other scripts can reach this component through the static field.
        instance = this;
        if (board.Length > 0)
        {
            for (int i = 0; i < board.Length; i++)
            {
                board[i].active = false;
            }
        }
        if (lbAlert != null)
        {
            lbAlert.active = false;
        }

        // Only the menu screen (gameScreen false) starts a sign-in; in the game screen a
        // signed-out player gets no boards.
        if (Social.localUser.authenticated)
        {
            fetchLbData();
        }
        else
        {
            if (!gameScreen)
                SignIn();
        }
    }



    // Update is called once per frame
    void Update()
    {
        if (acessUpdate)
        {
            if (gameScreen)
            {
                // The cast truncates, so 800.7 becomes 800 and matches a target of 800; a match
                // needs a frame in which the truncated distance equals the target exactly.
                distance = (int)GameAttribute.instance.distance;
                for(int j=0;j<distTarget.Length;j++)
                {
                    if(distance == distTarget[j] && prevDist!=distance)
                    {
                        // Advances 0 to 5 and then wraps to 0, so successive rivals reuse six
                        // boards in turn.
                        if (boardIndex == 0)
                        {
                            boardIndex = 1;
                        }
                        else if (boardIndex == 1)
                        {
                            boardIndex = 2;
                        }
                        else if (boardIndex == 2)
                        {
                            boardIndex = 3;
                        }
                        else if (boardIndex == 3)
                        {
                            boardIndex = 4;
                        }
                        else if (boardIndex == 4)
                        {
                            boardIndex = 5;
                        }
                        else
                        {
                            boardIndex = 0;
                        }
                        board[boardIndex].active = true;
                        prevDist = distance; 
                        BoardData(j);
                        // Places the board 100 units ahead of the car and 5 above the camera,
                        // keeping its own z.
                        board[boardIndex].transform.position = new Vector3(carController.instance.heroPos.x + 100,Camera.transform.position.y+5,board[boardIndex].transform.position.z);
                    }
                }


                
            }
        }
    }


    public void SignIn()
    {
        // Makes Play Games the active Social platform before Authenticate runs on
        // Social.localUser.
        PlayGamesPlatform.Activate();
        StartCoroutine(signInData());
    }

    IEnumerator signInData()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                fetchLbData();
            }
            else
            {
                // On failure the alert flips, so a second failure while it is shown hides it.
                if (lbAlert != null)
                {
                    if (lbAlert.active == false)
                    {
                        lbAlert.active = true;
                    }
                    else
                    {
                        lbAlert.active = false;
                    }

                }
            }
        });

        yield return new WaitForSeconds(0);
    }


    public void viewLeaderBorad()
    {
        if (Social.localUser.authenticated)
        {
            // Theme 0 to 3 picks which stored best distance is reported; any other theme reports
            // 0.
            int bestScore = 0;
            fetchLbData();
            if (gameDb.getTheme() == 0)
            {
                bestScore = gameDb.getBestDist1();
            }
            else if (gameDb.getTheme() == 1)
            {
                bestScore = gameDb.getBestDist2();
            }
            else if (gameDb.getTheme() == 2)
            {
                bestScore = gameDb.getBestDist3();
            }
            else if (gameDb.getTheme() == 3)
            {
                bestScore = gameDb.getBestDist4();
            }
            // The leaderboard UI opens only after the report succeeds, so it already includes the
            // submitted best.
            Social.ReportScore(bestScore, leaderboard, (bool success) => { if (success) { ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard); } else if (lbAlert != null) { lbAlert.active = true; } });
        }
        else
        {
            SignIn();
        }
    }


    IEnumerator fetchData()
    {
        // Cached data is reused when present; only empty lists trigger a new network load.
        if (uScore.Count > 0 && userId.Count > 0 && uName.Count > 0)
        {
            for (int i = 0; i < UserNameText.Length && i < userId.Count && i < uName.Count && i < uScore.Count; i++)
            {
                StartCoroutine(jsonParser(userId[i], i, false));
                UserNameText[i].text = uName[i];
                UserScoreText[i].text = uScore[i];
            }
        }
        else
        {
            LoadScores();
        }
        yield return new WaitForSeconds(0);
    }

    void LoadScores()
    {
        // Scores arrive asynchronously; ids are appended in score order and then passed to
        // LoadUsers, so names follow.
        Social.LoadScores(leaderboard, (IScore[] scores) =>
        {
            if (scores.Length > 0)
            {
                foreach (IScore score in scores)
                {
                    uScore.Add("" + score.value);
                    userId.Add(score.userID);
                }
            }
            loadUser(userId.ToArray());
        });
        // Started by name right after the request, so the player's own panel loads while the
        // scores callback is still pending.
        StartCoroutine("MyProfileData");
    }

    void fetchLbData()
    {
        StartCoroutine(fetchData());
    }

    void loadUser(string[] userIDs)
    {


        Social.LoadUsers(userIDs, loadUserProfile);

    }

    void loadUserProfile(IUserProfile[] profiles)
    {

        foreach (IUserProfile profile in profiles)
        {
            // Names are appended in the order the profiles are returned and are matched to rows by
            // position.
            uName.Add(profile.userName);
        }



        for (int j = 0; j < UserNameText.Length && j < userId.Count && j < uName.Count && j < uScore.Count; j++)
        {
            StartCoroutine(jsonParser(userId[j], j, false));
            UserNameText[j].text = uName[j];
            UserScoreText[j].text = uScore[j];
        }

        if (uScore.Count > 0)
        {
            distTarget = new int[uScore.Count];
            for (int j = 0; j < uScore.Count; j++)
            {
                // Each string came from a score value, so "1500" parses back to 1500 and becomes a
                // distance target.
                distTarget[j] = int.Parse(uScore[j]);
            }
            acessUpdate = true;
        }


    }
    IEnumerator jsonParser(string userId, int curIndex, bool board)
    {
        // Requests the user's profile as JSON; on success the thumbnail address read from entry,
        // gphoto$thumbnail and $t is handed to LoadImage.
        string url = "http://picasaweb.google.com/data/entry/api/user/" + userId + "?alt=json";
        WWW www = new WWW(url);
        yield return www;
        if (www.error == null)
        {
            JsonData jsonData = JsonMapper.ToObject(www.data);
            string data = jsonData["entry"]["gphoto$thumbnail"]["$t"].ToString();
            StartCoroutine(LoadImage(data, curIndex, board));
        }
        else
        {
            // A failed request only logs, so that row or board keeps its previous image.
            Debug.Log("ERROR: " + www.error);
        }
    }

    IEnumerator LoadImage(string url, int curIndex, bool board)
    {
        // Starts as 100 by 100; LoadImageIntoTexture replaces its size and contents with the
        // downloaded image.
        Texture2D texture = new Texture2D(100, 100);
        WWW www = new WWW(url);
        yield return www;
        www.LoadImageIntoTexture(texture);

        if (board)
        {
            // Uses the current boardIndex rather than curIndex, so the photo lands on the board
            // most recently activated by Update.
            profileBoardMaterial[boardIndex].mainTexture = texture;
            // Index 0 to 10 also updates the 2D banner; later rivals get only the board image.
            if (curIndex <= 10)
            {
                BoardProfileTexture2D.texture = texture;
                StartCoroutine("bestTargetText");
            }
        }
        else
        {
            userProfileTexture[curIndex].texture = texture;
        }
    }

    IEnumerator MyProfileData()
    {

        // Player-centred query for up to 100 public all-time entries; PlayerScore gives this
        // player's own value and rank.
        PlayGamesPlatform.Instance.LoadScores(leaderboard, LeaderboardStart.PlayerCentered, 100, LeaderboardCollection.Public, LeaderboardTimeSpan.AllTime,
            data =>
            {
                MyScoreText.text = "" + data.PlayerScore.value;
                MyRankText.text = "" + data.PlayerScore.rank;
            });
        // Set at once, while the score and rank text fill in later from the callback.
        MyNameText.text = PlayGamesPlatform.Instance.GetUserDisplayName();

        Texture2D texture = new Texture2D(100, 100);
        WWW www = new WWW(PlayGamesPlatform.Instance.GetUserImageUrl());
        yield return www;
        www.LoadImageIntoTexture(texture);
        if (userProfileTexture != null)
        {
            MyProfileTexture.texture = texture;
        }


    }

    void BoardData(int index)
    {
        // Only indexes 0 to 10 that have a name change the banner name; the photo request runs for
        // any index.
        if(index<=10 && index < uName.Count)
        {
            BoardNameText.text = "You Reached " + uName[index];
        }
        StartCoroutine(jsonParser(userId[index], index, true));
    }
    IEnumerator bestTargetText()
    {
        // The banner appears 4 s after the photo loads and stays for 3 s.
        yield return new WaitForSeconds(4);
        board2D.active = true;
        yield return new WaitForSeconds(3);
        board2D.active = false;
    }

    void test(string userId)
    {
        // Builds the same request address as jsonParser and only prints it.
        string url = "http://picasaweb.google.com/data/entry/api/user/" + userId + "?alt=json";
        print("url " + url);
    }
}
