// Plays the Unity player's part for the car selection and high score screens: builds each screen's objects
// as its scene holds them, runs Awake, Start and Update, and clicks the buttons.
using System;
using UnityEngine;

public static class Player
{
	// frames run after a click, enough for the camera to come most of the way to the chosen car
	public const int turn_frames = 90;

	static GameObject make(string name, float x = 0, float y = 0)
	{
		GameObject obj = new GameObject(name);
		obj.transform.position = new Vector3(x, y, 0);
		return obj;
	}

	static void button(string name, float x, float y)
	{
		make(name, x, y).AddComponent<BoxCollider>().size = new Vector3(120, 60, 1);
	}

	static void sprite(string name, float x = 0, float y = 0)
	{
		make(name, x, y).AddComponent<UISprite>();
	}

	static Transform car(int num)
	{
		Transform pos = make("pos" + num).transform;
		// Each car's marker is turned a further 30 degrees about y, so pos1 faces 0 degrees and
		// pos6 faces 150 degrees.
		pos.rotation = Quaternion.Euler(0, (num - 1) * 30, 0);
		return pos;
	}

	static void new_screen()
	{
		GameObject.scene.Clear();
		// A level asked for on an earlier screen would otherwise cut the new screen's click loops
		// short and make frame() clear it.
		Application.loaded_level = null;
	}

	// sends the message to every object of the screen, as Unity calls Awake, Start, Update and OnDestroy
	static void send(string method)
	{
		// The copy lets a message add objects or clear the screen without breaking the loop.
		foreach (GameObject obj in GameObject.scene.ToArray())
			obj.SendMessage(method);
	}

	static void start()
	{
		// Every object's Awake runs before any Start, so the saves object has read PlayerPrefs
		// before the camera script starts.
		send("Awake");
		send("Start");
	}

	public static Cam_script cars_screen()
	{
		new_screen();
		make("UICamera").AddComponent<Camera>();
		button("sound_btn", -300, 200);
		button("menu_btn", 300, 200);
		button("prev_btn", -300, 0);
		button("next_btn", 300, 0);
		button("select_btn", 0, -200);
		sprite("Lock");
		sprite("select_s", 0, -200);
		sprite("unlock_num", 0, -100);
		Cam_script script = make("Main Camera").AddComponent<Cam_script>();
		script.saves = make("saves").AddComponent<Save_score>();
		script.pos1 = car(1);
		script.pos2 = car(2);
		script.pos3 = car(3);
		script.pos4 = car(4);
		script.pos5 = car(5);
		script.pos6 = car(6);
		start();
		return script;
	}

	public static Highscore highscore_screen()
	{
		new_screen();
		for (int lvl = 1; lvl <= 20; lvl++)
			for (int num = 1; num <= 4; num++)
				sprite("lvl" + lvl + "_num" + num);
		Highscore script = make("Highscore").AddComponent<Highscore>();
		script.saves = make("saves").AddComponent<Save_score>();
		start();
		return script;
	}

	// one frame: Update to every object; a level asked for unloads the screen at the frame's end
	public static void frame()
	{
		send("Update");
		if (Application.loaded_level != null)
		{
			// OnDestroy goes out while the objects still exist, which is when Save_score writes
			// the chosen car.
			send("OnDestroy");
			GameObject.scene.Clear();
		}
	}

	// moves the mouse to the named object and holds the left button down for one frame; false when no such object
	public static bool click(string name)
	{
		GameObject target = GameObject.Find(name);
		if (target == null)
			return false;
		// The stub's Raycast tests this point against each BoxCollider, so only a named button's
		// box can take the click.
		Input.mousePosition = target.transform.position;
		Input.button_down = true;
		frame();
		Input.button_down = false;
		// Once a level is loaded the screen is empty, so further frames would do nothing.
		for (int i = 0; i < turn_frames && Application.loaded_level == null; i++)
			frame();
		return true;
	}

	public static string sprite_name(string name)
	{
		// Throws when the object is missing or has no UISprite.
		return GameObject.Find(name).GetComponent<UISprite>().spriteName;
	}

	public static int Main(string[] args)
	{
		// Returns 0 on success and 1 for an unknown command.
		if (args.Length > 0 && args[0] == "highscore")
		{
			highscore_screen();
			for (int lvl = 1; lvl <= 20; lvl++)
				Console.WriteLine("level " + lvl + ": " + sprite_name("lvl" + lvl + "_num1") + " " + sprite_name("lvl" + lvl + "_num2")
					+ " " + sprite_name("lvl" + lvl + "_num3") + " " + sprite_name("lvl" + lvl + "_num4"));
			return 0;
		}
		if (args.Length == 0 || args[0] != "cars")
		{
			Console.WriteLine("usage: cars [object to click]... | highscore");
			return 1;
		}
		Cam_script cam = cars_screen();
		for (int i = 1; i < args.Length; i++)
		{
			if (!click(args[i]))
			{
				Console.WriteLine(args[i] + ": no such object on this screen");
				continue;
			}
			if (Application.loaded_level != null)
			{
				Console.WriteLine(args[i] + ": loaded level " + Application.loaded_level);
				return 0;
			}
			// The turn is the camera's angle from no rotation, so car 3 shows about 60 degrees
			// once it has turned.
			Console.WriteLine(args[i] + ": car " + cam.cam_pos + ", Lock " + sprite_name("Lock") + ", select_s " + sprite_name("select_s")
				+ ", unlock_num " + sprite_name("unlock_num") + ", turn " + Math.Round(Quaternion.Angle(Quaternion.identity, cam.transform.rotation))
				+ " degrees, volume " + AudioListener.volume);
		}
		return 0;
	}
}
