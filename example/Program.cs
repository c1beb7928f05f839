// The start: a level's scene of the game's components, run for three seconds.
using System.Linq;
using UnityEngine;

// Makes count new GameObjects named name plus index, such as Customer0 to Customer9, each added to
// the scene by its constructor, and returns their transforms.
Transform[] Points(string name, int count) =>
	Enumerable.Range(0, count).Select(i => new GameObject(name + i).transform).ToArray();

var positions = new GameObject("Managers").AddComponent<PositionManager>();
// noOfCustomers is set only after GameManager's Awake has run, because AddComponent calls Awake
// before it returns.
positions.gameObject.AddComponent<GameManager>().noOfCustomers = 3;
positions.Customer_PositionList = Points("Customer", 10);
positions.Car_PositionList = Points("CarSpawn", 3);
positions.CustomerDestination_PositionList = Points("Destination", 4);
var siren = new GameObject("Ambulance").AddComponent<Light>();
siren.gameObject.AddComponent<AudioSource>();
siren.gameObject.AddComponent<AmbulanceLight>().speed = 2;
var view = new GameObject("Camera").AddComponent<Camera>();
view.transform.position = new System.Numerics.Vector3(0, 5, -10);
view.gameObject.AddComponent<CamTest>().val = 1.5f;
view.gameObject.AddComponent<RotateArround>();
var dollar = new GameObject("Dollar").AddComponent<DestroyDollar>().gameObject;

// 150 frames of 0.02 s each at timeScale 1 move Time.time on by 3 seconds, and Invoke callbacks
// that fall due by then run inside these frames.
for (int frame = 0; frame < 150; frame++) Engine.Frame();
var spawns = positions.GetCustomersPos().Append(positions.GetCarAppearPos()).Append(positions.GetCustomerDestinationPos());
// Destroy removes objects from GameObject.scene, so absence from that list reports the dollar as
// gone.
System.Console.WriteLine($"Siren playing {siren.audio.isPlaying}, range {siren.range:0.00}; camera aspect {view.aspect} at "
	+ $"{view.transform.position:0.0}; dollar gone {!GameObject.scene.Contains(dollar)}; spawns {string.Join(", ", spawns.Select(t => t.gameObject.name))}");
