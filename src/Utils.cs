/*
 * Sums the advance of each character in a string at a given font size, giving the text's laid-out
 * width.
 */
using UnityEngine;
using UnityEngine.UI;

public class Utils : MonoBehaviour {
	
	public static int CalculateLength(string text, Font font, int fontSize)
	{
		int length = 0;
		CharacterInfo characterInfo = new CharacterInfo();
		// Requests the glyphs at this size first, so GetCharacterInfo can find them.
		font.RequestCharactersInTexture(text, fontSize);
		foreach (char c in text)
		{
			Debug.LogError("CalculateLength font size: " + font.fontSize);
			font.GetCharacterInfo(c, out characterInfo, fontSize);
			length += characterInfo.advance;
		}
		return length;
	}
	
}
