// One test a job of the two screens, each built and clicked as the example does, on its own prefs file.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Jobs
{
	/// <summary>
	/// Pointing PlayerPrefs at a new path makes it reload from that file, so each test starts from
	/// its own text and not from values an earlier test cached.
	/// </summary>
	static void prefs(string text)
	{
		PlayerPrefs.path = Path.GetTempFileName();
		File.WriteAllText(PlayerPrefs.path, text);
	}

	[Fact]
	public void browse_wraps_both_ways()
	{
		prefs("");
		Cam_script cam = Player.cars_screen();
		Player.click("prev_btn");
		// With six cars, prev from car 1 wraps to 6, and next from 6 wraps back to 1.
		Assert.Equal(6, cam.cam_pos);
		Player.click("next_btn");
		Assert.Equal(1, cam.cam_pos);
	}

	[Fact]
	public void camera_turns_to_the_chosen_car()
	{
		prefs("");
		Cam_script cam = Player.cars_screen();
		Player.click("next_btn");
		// pos2 is turned 30 degrees; after click's turn_frames frames the camera must be within a
		// degree of it.
		Assert.True(Quaternion.Angle(cam.transform.rotation, cam.pos2.rotation) < 1);
	}

	[Fact]
	public void cars_unlock_by_level_progress()
	{
		// At lvl_num 5 the third car is open and offers select, while the fourth shows the lock
		// and names lvl8.
		prefs("lvl_num=5");
		Player.cars_screen();
		Player.click("next_btn");
		Player.click("next_btn");
		Assert.Equal("NONE", Player.sprite_name("Lock"));
		Assert.Equal("select_btn", Player.sprite_name("select_s"));
		Player.click("next_btn");
		Assert.Equal("lock", Player.sprite_name("Lock"));
		Assert.Equal("NONE", Player.sprite_name("select_s"));
		Assert.Equal("lvl8", Player.sprite_name("unlock_num"));
	}

	[Fact]
	public void select_takes_an_unlocked_car_and_saves_it()
	{
		prefs("lvl_num=5");
		Cam_script cam = Player.cars_screen();
		Player.click("next_btn");
		Player.click("next_btn");
		// The select click asks for level_selection, so that frame sends OnDestroy, whose Save
		// puts selected_car=3 in the file checked below.
		Player.click("select_btn");
		Assert.Equal(3, cam.saves.selected_car);
		Assert.Equal("level_selection", Application.loaded_level);
		Assert.Contains("selected_car=3", File.ReadAllLines(PlayerPrefs.path));
	}

	[Fact]
	public void select_does_nothing_on_a_locked_car()
	{
		prefs("lvl_num=5");
		Cam_script cam = Player.cars_screen();
		// prev from car 1 reaches car 6, which is locked at lvl_num 5, so select stores nothing
		// and loads no level.
		Player.click("prev_btn");
		Player.click("select_btn");
		Assert.Equal(0, cam.saves.selected_car);
		Assert.Null(Application.loaded_level);
	}

	[Fact]
	public void sound_toggles_and_is_kept()
	{
		prefs("");
		Player.cars_screen();
		Player.click("sound_btn");
		Assert.Equal(0, AudioListener.volume);
		Assert.Contains("sound=0", File.ReadAllLines(PlayerPrefs.path));
		Player.click("sound_btn");
		Assert.Equal(1, AudioListener.volume);
		Player.click("sound_btn");
		// The third click left sound at 0, and the new screen's Awake reads that back.
		Player.cars_screen();
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void menu_loads_the_menu()
	{
		prefs("");
		Player.cars_screen();
		Player.click("menu_btn");
		Assert.Equal("menu", Application.loaded_level);
	}

	[Fact]
	public void high_scores_show_four_digits_each()
	{
		// 1234 fills the four digits, 7 is padded with leading zeros, and level 5, never stored,
		// shows four zeros.
		prefs("lvl1_score=1234\nlvl20_score=7\n");
		Player.highscore_screen();
		Assert.Equal(new[] { "32outline_1", "32outline_2", "32outline_3", "32outline_4" },
			new[] { Player.sprite_name("lvl1_num1"), Player.sprite_name("lvl1_num2"), Player.sprite_name("lvl1_num3"), Player.sprite_name("lvl1_num4") });
		Assert.Equal(new[] { "32outline_0", "32outline_0", "32outline_0", "32outline_7" },
			new[] { Player.sprite_name("lvl20_num1"), Player.sprite_name("lvl20_num2"), Player.sprite_name("lvl20_num3"), Player.sprite_name("lvl20_num4") });
		Assert.Equal(new[] { "32outline_0", "32outline_0", "32outline_0", "32outline_0" },
			new[] { Player.sprite_name("lvl5_num1"), Player.sprite_name("lvl5_num2"), Player.sprite_name("lvl5_num3"), Player.sprite_name("lvl5_num4") });
	}

	[Fact]
	public void a_click_beside_the_buttons_changes_nothing()
	{
		prefs("");
		Cam_script cam = Player.cars_screen();
		// Lock has no collider, and the mouse lands at (0,0): select_btn's box spans y from -230
		// to -170 and the others sit 300 away, so no button is hit.
		Player.click("Lock");
		Assert.Equal(1, cam.cam_pos);
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(Application.loaded_level);
	}
}
