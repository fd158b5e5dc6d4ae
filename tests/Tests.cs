/*
 * xUnit facts drive the example scenes through Program's helpers and check printed text, component
 * state and the shared statics. Objects pile up in the stub's static registry, and Find returns
 * the newest one, so each fact builds fresh objects. Volumes, Input.pressed and the console writer
 * carry over between facts.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static Program;

public class Tests
{
	[Fact]
	public void MainRunsEachJobAndNotifiesOnAndroidOnlyOnce()
	{
		StringWriter output = new StringWriter();
		System.Console.SetOut(output);
		LoadGame();
		// Before Main sets the platform to Android, building the body is expected to print
		// nothing.
		Assert.Equal("", output.ToString());
		Main();
		LoadGame();
		Assert.Equal("notify every 3600 s: Train! | Stretch!\npanel scale 0.56, MusicBtn: 0, slider: 0.3, back: Menu\n1.5 s: torque -10000, label shown: False\n", output.ToString());
	}

	[Fact]
	public void ShowLabelRestartsOnARepeatedShow()
	{
		ShowLabel label = LoadGame().GetComponent<ShowLabel>();
		label.Show("a", 0.1f);
		Send("Body", "Update", 3);
		label.Show("b", 0.1f);
		Send("Body", "Update", 3);
		Assert.True(label.renderer.enabled);
		Assert.Equal("b", label.GetComponent<tk2dTextMesh>().text);
	}

	[Fact]
	public void SettingsLeavesANarrowPanelAndJoinsItsControls()
	{
		Settings s = LoadSettings(800, 500);
		Assert.Equal(1, s.SoundPanel.GetComponent<MUIComponent>().scaleX);
		Send("BackBtn", "OnMouseUpAsButton");
		Assert.Equal("Menu", Application.loadedLevelName);
		s.sslider.value = 0.3f;
		Profile p = MApplication.instance.profile;
		Assert.Equal(0.3f, p.soundVolume);
		Send("SoundBtn", "OnMouseUpAsButton");
		// new float[4] means all four values are expected to be zero.
		Assert.Equal(new float[4], new float[] { MySounds.effects.volume, p.soundVolume, MSound.volume, s.sslider.value });
		Send("SoundBtn", "OnMouseUpAsButton");
		Assert.Equal(1, s.sslider.value);
	}
}
