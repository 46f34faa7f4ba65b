using System.Reflection;
using UnityEngine;
using Xunit;

// The texts and the engine's clock, axes and screen are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TextsTests
{
	// Every text array holds one entry a language, as the asset must.
	static TextConfigData Texts()
	{
		TextConfigData data = ScriptableObject.CreateInstance<TextConfigData>();
		data.textProperies = new TextProperties { _iTotalSupportLanguages = 7, _iTotoalTexts = TextConfig._TEXT_TOTAL };
		foreach (FieldInfo f in typeof(TextConfigData).GetFields())
			if (f.FieldType == typeof(string[]))
				f.SetValue(data, new[] { "sk", "en", "de", "fr", "pt", "es", "it" });
		return data;
	}

	[Fact]
	public void LoadConfigThenGetStringGivesTheFrenchTextUpperCasedAndCutAtTheTilde()
	{
		TextConfigData data = Texts();
		data._sShop[TextConfig._LANG_FR] = "Boutique~1.5";
		new GameObject("App").AddComponent<TextConfig>().loadConfig(data);

		Assert.Equal("BOUTIQUE", TextConfig.getString(TextConfig._TEXT_SHOP));
	}
}
