// Stand-in for the host: builds the two levels and runs frames.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Sets a LoadLevel handler that clears the scene and builds level 0 (menu and play button) or
// level 1 (camera and main script). Each argument gives a number of seconds: press play, then step
// 0.05 s frames until a level other than 1 loads, touching every object that has a Rigidbody2D
// until those seconds pass.
var level = 0;
var playButton = new OnClickLoad();
Application.LoadLevel = loaded =>
{
	level = loaded;
	GameObject.Scene.Clear();
	if (level == 0) new GameObject { new scriptMenu { TitleUiHighScore = new Text() }, playButton }.Load();
	else
	{
		var money = new Rigidbody2D();
		// Never loaded, so this object stays out of the scene and gets no script calls or gravity,
		// while money still refers to it.
		new GameObject { money, new TouchDestroyer() };
		new GameObject { (Camera.main = new Camera()), new MainScript { UiHighScore = new Text(), money = money } }.Load();
	}
};
Application.LoadLevel(0);
foreach (var seconds in args.Select(float.Parse))
{
	playButton.LoadLevel();
	for (var time = 0f; level == 1; time += .05f)
	{
		Input.touches = GameObject.Scene.Where(gameObject => time < seconds && gameObject.OfType<Rigidbody2D>().Any()).Select(gameObject => new Touch(gameObject.position)).ToList();
		GameObject.Frame(.05f);
	}
}
