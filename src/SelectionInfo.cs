/*
 * Fills a UI info panel from a selected gentleman row or scene row; the gentleman view shows the
 * vulnerabilities block, while the scene view hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectionInfo : MonoBehaviour {
	public Text Label;
    public RectTransform Vulnerabilities;
	public Text VulnerabilitiesText;
	public Text InfoText;
	public RectTransform RectTransform;

    void Awake()
    {
        RectTransform = this.GetComponent<RectTransform>();
    }

	public void SetGentelman(Google2u.GentelmenListRow gentelmanDesc){
		Vulnerabilities.gameObject.SetActive(true);
		VulnerabilitiesText.text = gentelmanDesc._VulnerabilityDesc;
		InfoText.text = gentelmanDesc._Bio;
		Label.text = "简介";
	}

	public void SetScene(Google2u.SceneListRow sceneDesc){
		// Hiding the block leaves VulnerabilitiesText holding the previous gentleman's text.
		Vulnerabilities.gameObject.SetActive(false);
		Label.text = "信息";
		InfoText.text = sceneDesc._Info;
	}
}
