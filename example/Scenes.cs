// The host's part: the scenes' objects, frames and touches.
using UnityEngine;

public static class Scenes {
	public static GUITexture title, load;
	public static Collider ball;
	public static Rigidbody body;
	public static lifeCollect life;
	public static flyingenemy fly;
	public static flyingenemynew rise;
	public static enemyrotation spinX;
	public static enemyrotate2 spinZ;
	public static AudioScript coins;
	public static Gameaudiomanger sounds;

	/// <summary>
	/// Adds a new named object to Engine.scene and returns its single component of type T.
	/// </summary>
	static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();
	public static void Frames(int n) { while (n-- > 0) Engine.Frame(); }
	/// <summary>
	/// Sends OnTriggerEnter, with other as argument, to every component on c's object, not only c.
	/// </summary>
	public static void Touch(Component c, Collider other) => c.gameObject.SendMessage("OnTriggerEnter", other);

	public static void Loading() {
		Engine.Clear();
		title = Add<GUITexture>("Title");
		load = Add<GUITexture>("Loading");
		Add<loading>("loader").Title = title;
		loading.scenename = "level1";
	}

	public static void Level() {
		// Clearing first drops objects and coroutines left by an earlier scene.
		Engine.Clear();
		ball = Add<Collider>("ball");
		body = ball.gameObject.AddComponent<Rigidbody>();
		ball.gameObject.AddComponent<ballcollision>();
		// ballcollision.Start finds this object by name and deactivates it, so it must exist
		// first.
		new GameObject("Llifeeffect");
		life = Add<lifeCollect>("life");
		Add<lifeobjtime>("timer");
		fly = Add<flyingenemy>("fly");
		rise = Add<flyingenemynew>("rise");
		spinX = Add<enemyrotation>("spinX");
		spinZ = Add<enemyrotate2>("spinZ");
		// Both audio scripts share this object's AudioSource, which their audio property finds.
		coins = Add<AudioSource>("audio").gameObject.AddComponent<AudioScript>();
		sounds = coins.gameObject.AddComponent<Gameaudiomanger>();
		coins.coinSound = sounds.coinSound = new AudioClip { name = "coin" };
		sounds.boosterSound = new AudioClip { name = "booster" };
	}
}
