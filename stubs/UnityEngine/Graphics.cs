// A plain stand-in for the Unity engine's pictures and UI: it draws nothing and prints what a player would see.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect {
		public float width;
		public float height;

		/// <summary>
		/// Unity's Rect also keeps x and y, but this stub drops them and keeps only the size.
		/// </summary>
		public Rect(float x, float y, float width, float height) {
			this.width = width;
			this.height = height;
		}
	}

	public class RectTransform : Transform {
		Vector2 size;

		public Vector2 sizeDelta {
			get => size;
			set {
				if (value.y != size.y) Console.WriteLine(gameObject.name + " height: " + value.y);
				size = value;
			}
		}
	}

	public class Animator : Component {
		public void SetTrigger(string name) {
			Console.WriteLine(gameObject.name + " trigger: " + name);
		}
	}

	public enum TextureFormat { DXT1 }

	public class Texture2D : Object {
		public int width { get; private set; }
		public int height { get; private set; }

		public Texture2D(int width, int height, TextureFormat format, bool mipChain) {
			this.width = width;
			this.height = height;
		}

		/// <summary>Takes the size of a PNG image; no pixels are decoded, as nothing is drawn.</summary>
		internal void LoadPng(byte[] data) {
			if (data.Length < 24 || Encoding.ASCII.GetString(data, 12, 4) != "IHDR") return;
			width = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16));
			height = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20));
		}
	}

	public class Sprite : Object {
		public Rect rect { get; private set; }

		/// <summary>
		/// Unity's Sprite keeps its texture and pivot, but this stub keeps only the rect.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) {
			return new Sprite { rect = rect };
		}
	}

	public class SpriteRenderer : Component {
		Sprite shown;

		public Sprite sprite {
			get => shown;
			set {
				shown = value;
				Console.WriteLine(gameObject.name + " sprite: " + (value == null ? "none" : value.rect.width + "x" + value.rect.height));
			}
		}
	}

	public static class Resources {
		/// <summary>A Sprite for Resources/&lt;path&gt;.png shipped beside the game, else null.</summary>
		public static Object Load(string path, Type systemTypeInstance) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (systemTypeInstance != typeof(Sprite) || !File.Exists(file)) return null;
			Texture2D texture = new Texture2D(4, 4, TextureFormat.DXT1, false);
			texture.LoadPng(File.ReadAllBytes(file));
			return Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		string shown;

		public string text {
			get => shown;
			set {
				shown = value;
				Console.WriteLine(gameObject.name + " text: " + value);
			}
		}
	}
}
