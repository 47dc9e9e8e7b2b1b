/*
 * Xunit tests on the Unity stubs cover three things: SelectionInfo switching between a gentelman
 * and a scene, Utils.CalculateLength, and OSLogger.Log appending a timed line to OSLog.txt.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	[Fact]
	public void PanelShowsGentelmanThenSceneWithoutWeaknesses()
	{
		var info = new GameObject().AddComponent<SelectionInfo>();
		info.Label = new GameObject().AddComponent<Text>();
		info.InfoText = new GameObject().AddComponent<Text>();
		info.VulnerabilitiesText = new GameObject().AddComponent<Text>();
		info.Vulnerabilities = new GameObject().AddComponent<RectTransform>();
		var gentelman = new Google2u.GentelmenListRow { _Bio = "bio", _VulnerabilityDesc = "weak" };
		info.SetGentelman(gentelman);
		Assert.Equal("简介 bio weak", info.Label.text + " " + info.InfoText.text + " " + info.VulnerabilitiesText.text);
		info.SetScene(new Google2u.SceneListRow { _Info = "scene" });
		Assert.Equal("信息 scene", info.Label.text + " " + info.InfoText.text);
		// A scene row hides the weakness panel, and showing the same gentelman again must bring it
		// back.
		Assert.False(info.Vulnerabilities.gameObject.activeSelf);
		info.SetGentelman(gentelman);
		Assert.True(info.Vulnerabilities.gameObject.activeSelf);
	}

	[Fact]
	public void LengthSumsAdvancesAtTheSizePassed()
	{
		// With the stub font at size 14, 'a' advances 7 and each of the two CJK characters
		// advances 14, so the sum is 35.
		Assert.Equal(7 + 14 + 14, Utils.CalculateLength("a简介", new Font(), 14));
	}

	[Fact]
	public void LogAppendsATimedLine()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		var path = Application.persistentDataPath + "/OSLog.txt";
		File.WriteAllText(path, "old\n");
		OSLogger.Log("message");
		// The old text must stay first, followed by one line holding an [h:mm:ss] or [hh:mm:ss]
		// time and the message.
		Assert.Matches(@"^old\n\[[12]?\d:\d\d:\d\d\] message\n$", File.ReadAllText(path));
	}
}
