/*
 * Plain rows of public strings: gentelman bio and weakness text, and scene info.
 */
namespace Google2u
{
	public class GentelmenListRow
	{
		public string _Bio;
		public string _VulnerabilityDesc;
	}

	public class SceneListRow
	{
		public string _Info;
	}
}
