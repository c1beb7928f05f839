/*
 * Builds small scenes in the stub engine, steps them with Engine.Frame, and checks the game's
 * scripts through component fields, membership of GameObject.scene, PlayerPrefs and captured
 * console text. Before each test the constructor empties the scene, resets timeScale, calls
 * setSound(0), which the tests treat as sound on, and points Console at a fresh writer; Time.time
 * is not reset, so timing checks count frames from when each object was made.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class: engine state is static.
public class GameTests {
	/// <summary>
	/// Collects a test's console output, such as the PlayOneShot, LoadLevel and ShowInterstitial
	/// lines, for PauseMenu's exact comparison.
	/// </summary>
	System.IO.StringWriter log = new();

	public GameTests() {
		GameObject.scene.Clear();
		Time.timeScale = 1;
		Constants.setSound(0);
		System.Console.SetOut(log);
	}

	static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

	static void Frames(int count) {
		while (count-- > 0) Engine.Frame();
	}

	/// <summary>
	/// AudioSource and Light are added before T, so they already exist when T's Awake runs inside
	/// AddComponent; the single frame then runs T's Start and Update.
	/// </summary>
	static AudioSource Ambulance<T>() where T : MonoBehaviour {
		var sound = Add<AudioSource>("Ambulance");
		sound.gameObject.AddComponent<Light>();
		sound.gameObject.AddComponent<T>();
		Frames(1);
		return sound;
	}

	[Fact]
	public void MusicTurnsOffAndOn() {
		Constants.setMusic(1);
		Assert.False(Constants.isMusicOn());
		Constants.setMusic(0);
		Assert.True(Constants.isMusicOn());
	}

	[Fact]
	public void StartUpSoundOnlyWhenSoundIsOn() {
		Assert.True(Ambulance<AudioOnOff>().isPlaying && Ambulance<AmbulanceLight>().isPlaying);
		Constants.setSound(1);
		Assert.False(Ambulance<AudioOnOff>().isPlaying || Ambulance<AmbulanceLight>().isPlaying);
	}

	[Fact]
	public void SirenLightGrowsThenFalls() {
		var ambulance = Ambulance<AmbulanceLight>().gameObject;
		var light = ambulance.GetComponent<Light>();
		ambulance.GetComponent<AmbulanceLight>().speed = 60;
		Frames(3);
		// 3.6 equals 3 frames × 60 × 0.02 s; the comparison is rounded to three decimal places.
		Assert.Equal(3.6f, light.range, 3);
		Frames(1);
		Assert.Equal(0f, light.range);
	}

	[Fact]
	public void PauseMenu() {
		Add<AudioSource>("GameManager").gameObject.AddComponent<GameManager>().clickClip = new AudioClip { name = "click" };
		// ShowInterstitial is private in AdmobAd, so it is reached through reflection, which
		// SendMessage provides because Engine.Call binds non-public methods too.
		new GameObject("Ad") { tag = "Admob" }.AddComponent<AdmobAd>();
		var menu = Add<BaseUI>("Menu");
		Application.loadedLevel = 2;
		menu.Replay();
		Time.timeScale = 0;
		menu.Resume();
		Assert.Equal(1, Time.timeScale);
		Assert.DoesNotContain(menu.gameObject, GameObject.scene);
		Constants.setSound(1);
		menu.Home();
		// The click is logged both times, even after setSound(1), and each level load is followed
		// by ShowInterstitial.
		Assert.Equal("PlayOneShot click\nLoadLevel 2\nShowInterstitial\nPlayOneShot click\nLoadLevel MainMenu\nShowInterstitial\n", log.ToString());
	}

	[Fact]
	public void CarControlChoice() {
		var car = Add<CarControllerV2>("Car");
		// Disabled first, so car.enabled being true shows that each choice turns the car back on.
		car.enabled = false;
		string[] buttons = { "ButtonsControl", "SteeringControl", "TiltControl" };
		for (int i = 0; i < 3; i++) {
			var dialog = Add<CarControlSettings>("Dialog").gameObject;
			// The frame runs the dialog's Start before the button name is sent through
			// SendMessage.
			Frames(1);
			dialog.SendMessage(buttons[i]);
			Assert.Equal((i == 2, i == 1, true, i, false), (car.useAccelerometerForSteer, car.steeringWheelControl,
				car.enabled, PlayerPrefs.GetInt("WhichCarControlSelect", -1), GameObject.scene.Contains(dialog)));
		}
	}

	[Fact]
	public void DescriptionFillsLabels() {
		var panel = Add<DescriptionUiController>("Description");
		panel.heading = Add<UILabel>("Heading");
		panel.details = Add<UILabel>("Details");
		panel.setDescription("Heading", "Details");
		Assert.Equal(("Heading", "Details"), (panel.heading.text, panel.details.text));
	}

	[Fact]
	public void DollarGoesAfterOneSecond() {
		var dollar = Add<DestroyDollar>("$50").gameObject;
		// 49 frames add 0.98 s, short of one second; two more reach 1.02 s, leaving slack against
		// float rounding.
		Frames(49);
		Assert.Contains(dollar, GameObject.scene);
		Frames(2);
		Assert.DoesNotContain(dollar, GameObject.scene);
	}

	[Fact]
	public void HeliTogglesWhenAHeliLeaves() {
		var trigger = Add<HeliController>("Trigger");
		trigger.HeliObj = new GameObject("Helicopter");
		var heli = new GameObject("Path") { tag = "Heli" }.AddComponent<Collider>();
		// SendMessage hands the collider to OnTriggerExit as its single argument; the Car collider
		// has no tag.
		trigger.gameObject.SendMessage("OnTriggerExit", heli);
		trigger.gameObject.SendMessage("OnTriggerExit", Add<Collider>("Car"));
		Assert.True(trigger.HeliObj.activeSelf);
		trigger.gameObject.SendMessage("OnTriggerExit", heli);
		Assert.False(trigger.HeliObj.activeSelf);
	}

	[Fact]
	public void SpawnPoints() {
		Add<GameManager>("GameManager").noOfCustomers = 10;
		var positions = Add<PositionManager>("PositionManager");
		var points = Enumerable.Range(0, 12).Select(i => Add<Transform>("Point")).ToArray();
		positions.Customer_PositionList = points[..10];
		positions.Car_PositionList = points[10..11];
		positions.CustomerDestination_PositionList = points[11..];
		// Intersect counts distinct elements, so 10 means that all ten customer points are
		// returned.
		Assert.Equal(10, positions.GetCustomersPos().Intersect(points[..10]).Count());
		Assert.Equal(points[10..], new[] { positions.GetCarAppearPos(), positions.GetCustomerDestinationPos() });
	}

	[Fact]
	public void CameraAspect() {
		var camera = Add<Camera>("Camera");
		camera.gameObject.AddComponent<CamTest>().val = 1.6f;
		Frames(1);
		Assert.Equal(1.6f, camera.aspect);
	}

	[Fact]
	public void OrbitAboutUpAxis() {
		var orbit = Add<RotateArround>("Orbit").transform;
		orbit.position = new System.Numerics.Vector3(10, 2, 0);
		Frames(50);
		// (10, 2, 0) turned 20° about the vertical axis through x = z = 0 gives 10·cos20° ≈ 9.4
		// and −10·sin20° ≈ −3.4, with y still 2.
		Assert.Equal("<9.4, 2.0, -3.4>", orbit.position.ToString("0.0", null));
	}
}
