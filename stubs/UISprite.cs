// A stand-in for NGUI's UISprite (a Unity asset-store UI package that no registry here serves):
// it only names the sprite it shows. Nothing is drawn; the game's art is not part of this repo.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
