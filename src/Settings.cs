/*
 * Runs the settings scene: it shrinks the sound panel to fit the view, wires the back and mute
 * buttons and two volume sliders, and loads the Menu scene on leaving. Slider changes and mute
 * toggles both write the volume to the profile and to MySounds. Mute toggles also set MMusic or
 * MSound and move the matching slider.
 */
using UnityEngine;

public class Settings: MScene
{
	public GameObject SoundPanel;

	public MSlider mslider;
    public MSlider sslider;
	
	protected override void Start()
	{
		// A panel wider than 70% of the view width is scaled uniformly to exactly that width, e.g.
		// view 1000 and panel 800 give scale 0.875.
		if(SoundPanel.GetComponent<MUIComponent>().width > MApplication.instance.worldViewArea.width*0.7f)
		{
			float scale = MApplication.instance.worldViewArea.width*0.7f/SoundPanel.GetComponent<MUIComponent>().width;
			SoundPanel.GetComponent<MUIComponent>().scaleY = scale;
			SoundPanel.GetComponent<MUIComponent>().scaleX = scale;
		}

        base.Start();
	}
	
	protected override void InitGui() 
	{	
		base.InitGui();

        getButton("BackBtn").onClick = (MButton b)=> 
        {
            BackClick();
        };

        getButton("MusicBtn").onClick = (MButton b)=>
        {
            MusicClick();
        };

        getButton("SoundBtn").onClick = (MButton b)=>
        {
            SoundClick();
        };

        mslider.onUpdate = (MSlider ms) =>
        {
            float val = mslider.value;
            MApplication.instance.profile.musicVolume = val;
            MySounds.tracks.volume = val;
        };

        sslider.onUpdate = (MSlider ms) =>
        {
            float val = sslider.value;
            MApplication.instance.profile.soundVolume = val;
            MySounds.effects.volume = val;
        };
	}
    public void MusicClick()
    {
        // The toggle is all or nothing: any nonzero volume mutes to 0, and only exactly 0 restores
        // full volume 1.
        float val = (MySounds.tracks.volume == 0)?1:0;
        MySounds.tracks.volume = val;
        MApplication.instance.profile.musicVolume = val;
        MMusic.volume = val;
        GameObject.Find("MusicSlider").GetComponent<MSlider>().value = MySounds.tracks.volume;
    }

    public void SoundClick()
    {
        float val = (MySounds.effects.volume == 0) ? 1 : 0;
        MySounds.effects.volume = val;
        MApplication.instance.profile.soundVolume = val;
        MSound.volume = val;
        GameObject.Find("SoundSlider").GetComponent<MSlider>().value = MySounds.effects.volume;
    }

	public void BackClick() 
	{  
		Application.LoadLevel("Menu");
	}
	
	protected override void OnBackClick()
	{
		base.OnBackClick();
		Application.LoadLevel("Menu");
	}
}
