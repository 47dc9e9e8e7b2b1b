/*
 * Builds a SelectionInfo from bare GameObjects, shows a gentelman row and then a scene row built
 * from the command-line arguments, and prints the panel's texts after each. It then prints the
 * width of args[3] at size 14 and logs it.
 */
#:project ../src
using UnityEngine;
using UnityEngine.UI;

var info = new GameObject().AddComponent<SelectionInfo>();
info.Label = new GameObject().AddComponent<Text>();
info.InfoText = new GameObject().AddComponent<Text>();
info.VulnerabilitiesText = new GameObject().AddComponent<Text>();
info.Vulnerabilities = new GameObject().AddComponent<RectTransform>();

// Fewer than four arguments throws at the first missing index.
info.SetGentelman(new Google2u.GentelmenListRow { _Bio = args[0], _VulnerabilityDesc = args[1] });
Console.WriteLine($"{info.Label.text}: {info.InfoText.text} | {info.VulnerabilitiesText.text}");
info.SetScene(new Google2u.SceneListRow { _Info = args[2] });
Console.WriteLine($"{info.Label.text}: {info.InfoText.text} | weaknesses shown: {info.Vulnerabilities.gameObject.activeSelf}");
Console.WriteLine(Utils.CalculateLength(args[3], new Font(), 14));
OSLogger.Log(args[3]);
