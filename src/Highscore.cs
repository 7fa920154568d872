/*
 * Fills a high-score table once, when the scene starts. get_scores reads lvl1_score to lvl20_score
 * from the shared Save_score object, splits each into four decimal digits and names four UISprites
 * per level 32outline_ followed by a digit. The sprites for a level are found by name as lvlN_num1
 * to lvlN_num4; num1 on the object gets the thousands digit and num4 the ones digit, the reverse
 * of the digit fields. Update is empty, so scores saved after Start are not shown until get_scores
 * runs again.
 */
using UnityEngine;
public class Highscore : MonoBehaviour {
	
	/// <summary>
	/// Source of all twenty per-level scores; it must be assigned before Start, or the first read
	/// of lvl1_score throws.
	/// </summary>
	public Save_score saves;
	/// <summary>
	/// Scratch handle for each Find; get_scores overwrites it 84 times, and this class never reads
	/// it after that.
	/// </summary>
	private GameObject UI_target;	
	public UISprite yourSprite; 
	
	/// <summary>
	/// Digits of current_score: num1 ones, num2 tens, num3 hundreds, num4 thousands. They are
	/// public, so after Start the inspector shows the digits left by the last block.
	/// </summary>
	public int num1;
	public int num2;
	public int num3;
	public int num4;
	public int current_score;
	
	/// <summary>
	/// get_scores reads whatever values saves holds at this moment; nothing later in this class
	/// refreshes them.
	/// </summary>
	void Start () {
		get_scores();
	}
	
	
	/// <summary>
	/// Repeats one pattern per level: split the score into digits, then do four Find, GetComponent
	/// and spriteName writes. If any lvlN_numK object is missing, Find returns null and the
	/// GetComponent call throws, so every level after it stays undrawn.
	/// </summary>
	void get_scores(){
		current_score=saves.lvl1_score;			
		// Digit split traced for 1234: num1 = 1234 % 10 = 4, num2 = (34 - 4) / 10 = 3.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		// For 1234 this is (234 - 4 - 3) / 100 = 227 / 100 = 2. num2 is subtracted unscaled, but
		// the leftover is 9 times num2, at most 81, so integer division still drops it.
		num3 = (current_score%1000-num1-num2)/100;
		// For 1234, (1234 - 4 - 3 - 2) / 1000 = 1225 / 1000 = 1. Here the leftover is at most 99 *
		// 9 + 9 * 9 = 972, under 1000. The % 10000 keeps only four digits, so 12345 shows as 2345.
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		// Sprite names are 32outline_ plus one digit, 32outline_0 to 32outline_9 for scores from 0
		// to 9999; the thousands digit goes to lvl1_num1.
		UI_target = GameObject.Find("lvl1_num1") as GameObject;		
		yourSprite = UI_target.GetComponent<UISprite>();		
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl1_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl1_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl1_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		// The ones digit lands in lvl1_num4, so a score of 7 reads 0, 0, 0, 7 across lvl1_num1 to
		// lvl1_num4; leading zeros are always drawn.
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 2 ----------------------
		current_score=saves.lvl2_score;			
		// Level 2, traced for 560: num1 0, num2 (60 - 0) / 10 = 6, num3 (560 - 0 - 6) / 100 = 5,
		// num4 (560 - 11) / 1000 = 0, drawn as 0560.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl2_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl2_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl2_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl2_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 3 ----------------------
		current_score=saves.lvl3_score;			
		// Level 3, traced for 9999: num1 9, num2 (99 - 9) / 10 = 9, num3 (999 - 18) / 100 = 9,
		// num4 (9999 - 27) / 1000 = 9. This is the largest value the four sprites show in full.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl3_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl3_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl3_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl3_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 4 ----------------------
		current_score=saves.lvl4_score;			
		// Level 4: a score of 0 gives four zero digits, so every sprite is named 32outline_0.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl4_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl4_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl4_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl4_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 5 ----------------------
		current_score=saves.lvl5_score;			
		// Level 5: a score of 10000 gives 0 after % 10000 at every step, so it is drawn as 0000.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl5_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl5_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl5_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl5_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 6 ----------------------
		current_score=saves.lvl6_score;			
		// Level 6, traced for 305: num1 5, num2 (5 - 5) / 10 = 0, num3 (305 - 5 - 0) / 100 = 3,
		// num4 (305 - 8) / 1000 = 0, drawn as 0305.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl6_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl6_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl6_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl6_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 7 ----------------------
		current_score=saves.lvl7_score;			
		// Level 7, traced for 1090: num1 0, num2 90 / 10 = 9, num3 (90 - 9) / 100 = 0, num4 (1090
		// - 9) / 1000 = 1, drawn as 1090.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl7_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl7_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl7_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl7_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 8 ----------------------
		current_score=saves.lvl8_score;			
		// Level 8: C# % keeps the sign of the dividend, so a negative score gives negative digits.
		// For -25, num1 is -5, num2 (-25 + 5) / 10 = -2, and num3 and num4 are 0, giving names
		// 32outline_-5 and 32outline_-2.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl8_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl8_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl8_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl8_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 9 ----------------------
		current_score=saves.lvl9_score;			
		// Level 9, traced for 4321: num1 1, num2 (21 - 1) / 10 = 2, num3 (321 - 3) / 100 = 3, num4
		// (4321 - 6) / 1000 = 4.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl9_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl9_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl9_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl9_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 10 ----------------------
		current_score=saves.lvl10_score;			
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		// From level 10 on the level number has two digits, so the object names become lvl10_num1
		// to lvl10_num4, while the sprite suffix is still a single digit.
		UI_target = GameObject.Find("lvl10_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl10_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl10_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl10_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 11 ----------------------
		current_score=saves.lvl11_score;			
		// Level 11, traced for 80: num1 0, num2 8, num3 (80 - 8) / 100 = 0, num4 0, drawn as 0080.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl11_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl11_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl11_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl11_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 12 ----------------------
		current_score=saves.lvl12_score;			
		// Level 12, traced for 2005: num1 5, num2 0, num3 (5 - 5) / 100 = 0, num4 (2005 - 5) /
		// 1000 = 2.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl12_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl12_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl12_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl12_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 		
		
		//----------------- level 13 ----------------------
		current_score=saves.lvl13_score;			
		// Level 13, traced for 999: num1 9, num2 9, num3 (999 - 18) / 100 = 9, num4 (999 - 27) /
		// 1000 = 0, drawn as 0999.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl13_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl13_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl13_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl13_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 14 ----------------------
		current_score=saves.lvl14_score;			
		// Level 14, traced for 1500: num1 0, num2 0, num3 500 / 100 = 5, num4 (1500 - 5) / 1000 =
		// 1.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl14_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl14_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl14_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl14_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 15 ----------------------
		current_score=saves.lvl15_score;			
		// Level 15, traced for 11: num1 1, num2 (11 - 1) / 10 = 1, num3 (11 - 2) / 100 = 0, num4
		// 0, drawn as 0011.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl15_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl15_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl15_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl15_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 16 ----------------------
		current_score=saves.lvl16_score;			
		// Level 16, traced for 7070: num1 0, num2 7, num3 (70 - 7) / 100 = 0, num4 (7070 - 7) /
		// 1000 = 7.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl16_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl16_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl16_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl16_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 17 ----------------------
		current_score=saves.lvl17_score;			
		// Level 17, traced for 3999: num1 9, num2 9, num3 (999 - 18) / 100 = 9, num4 (3999 - 27) /
		// 1000 = 3.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl17_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl17_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl17_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl17_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 18 ----------------------
		current_score=saves.lvl18_score;			
		// Level 18, traced for 250: num1 0, num2 5, num3 (250 - 5) / 100 = 2, num4 (250 - 7) /
		// 1000 = 0, drawn as 0250.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl18_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl18_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl18_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl18_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 19 ----------------------
		current_score=saves.lvl19_score;			
		// Level 19, traced for 6100: num1 0, num2 0, num3 100 / 100 = 1, num4 (6100 - 1) / 1000 =
		// 6.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl19_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl19_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl19_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl19_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		// Splits lvl19_score again and writes the same four lvl19 sprites, so they end up with the
		// names set just above.
		current_score=saves.lvl19_score;			
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl19_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl19_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl19_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl19_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 
		
		//----------------- level 20 ----------------------
		current_score=saves.lvl20_score;			
		// Level 20 is the last block; the values left in current_score and num1 to num4 after
		// Start are level 20's digits.
		num1 = current_score%10;
		num2 = (current_score%100-num1)/10;
		num3 = (current_score%1000-num1-num2)/100;
		num4 = (current_score%10000-num1-num2-num3)/1000;
		
		UI_target = GameObject.Find("lvl20_num1") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num4; 
				
		UI_target = GameObject.Find("lvl20_num2") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num3; 
				
		UI_target = GameObject.Find("lvl20_num3") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num2; 
				
		UI_target = GameObject.Find("lvl20_num4") as GameObject; 	
		yourSprite = UI_target.GetComponent<UISprite>(); 	
		yourSprite.spriteName="32outline_"+num1; 		
		
	}
	
	void Update () {
	
	}
}
