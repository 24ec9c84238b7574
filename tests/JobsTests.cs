// One test a job, on the scene as the start (example/) lays it out, through the scripts' own methods.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class JobsTests
{
	readonly Scene scene;

	public JobsTests()
	{
		// The engine's state is static, and the tests of one class run one at a time: each starts from
		// empty PlayerPrefs and a new scene.
		PlayerPrefs.DeleteAll();
		this.scene = new Scene();
	}

	void Run(params string[] commands)
	{
		foreach (string command in commands)
		{
			this.scene.Run(command);
		}
	}

	void Shows(string shown, string hidden)
	{
		string[] active = this.scene.Active().ToArray();
		Assert.All(shown.Split(' '), name => Assert.Contains(name, active));
		Assert.All(hidden.Split(' '), name => Assert.DoesNotContain(name, active));
	}

	[Fact]
	public void OpeningTheGarageOwnsTheStarterCarsAndShowsTheGarage()
	{
		Assert.All(new[] { "forceZ", "tsunami", "vulcan" }, car => Assert.Equal("true", PlayerPrefs.GetString(car)));
		Assert.NotEqual("true", PlayerPrefs.GetString("adp"));
		this.Run("playgame");
		this.Shows("itensmenu dadoscarro1 race pricezerado", "playgameb ratingB crossPromotionUI");
	}
}
