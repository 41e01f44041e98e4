#:project ../src/Assembly-CSharp.csproj
// The start: the engine's part.
WWWRanking ranking = new WWWRanking();
ranking.SendMessage("Awake");
ranking.SendMessage("Start");
Twitter.Tweet(args[0]);
