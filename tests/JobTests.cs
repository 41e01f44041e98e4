using Xunit;

public class JobTests {
    StringWriter output = new StringWriter();

    public JobTests() {
        Console.SetOut(output);
    }

    [Fact]
    public void RankingSendsPlayerNameThenLoadsGameScene() {
        // The WWW stub's HttpClient sends requests to this local proxy, not the ranking host; a
        // failed request only prints an error.
        HttpClient.DefaultProxy = new System.Net.WebProxy("http://127.0.0.1:9");
        Environment.SetEnvironmentVariable("Player_Name", "Alice&Bob");
        WWWRanking ranking = new WWWRanking();
        ranking.SendMessage("Awake");
        ranking.SendMessage("Start");
        string text = output.ToString();
        Assert.Contains("OpenURL http://www.score-board.example/ranking/ranking.cgi\n", text);
        // The & in the name must reach the query escaped as %26.
        Assert.Contains("WWW http://www.score-board.example/ranking/kakikae.cgi?Alice%26Bob\n", text);
        Assert.EndsWith("LoadLevel gameScene\n", text);
    }

    [Fact]
    public void TweetStartsSendIntentWithText() {
        Twitter.Tweet("I scored 120");
        string text = output.ToString();
        Assert.Contains("android.content.Intent.putExtra(android.intent.extra.TEXT, I scored 120)", text);
        Assert.EndsWith("currentActivity.startActivity(android.content.Intent(android.intent.action.SEND))\n", text);
    }
}
