// The engine's part for the scripts in src/: lays out the scene as Unity would load it, calls Start,
// then plays each line of standard input as a button, a trigger or a race scene would, one frame each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Scene
{
	// The title screen and the first car show when the scene loads; every other object is hidden.
	static readonly string[] activeAtStart = { "playgameb", "ratingB", "crossPromotionUI", "botaoFree", "forceZ", "btnext", "btracer" };

	public readonly menu1 menu = new menu1();
	public readonly pontosmenu pontos = new pontosmenu();
	public readonly sombra carro = new sombra();
	readonly List<GameObject> objects = new List<GameObject>();

	public Scene()
	{
		foreach (MonoBehaviour script in new MonoBehaviour[] { this.menu, this.pontos })
		{
			foreach (FieldInfo field in script.GetType().GetFields())
			{
				if (field.FieldType == typeof(GameObject))
				{
					GameObject objeto = new GameObject(field.Name);
					objeto.SetActive(activeAtStart.Contains(field.Name));
					field.SetValue(script, objeto);
					this.objects.Add(objeto);
				}
				if (field.FieldType == typeof(AudioClip))
				{
					field.SetValue(script, new AudioClip(field.Name));
				}
			}
		}
		// The car's two shadows, which sombra finds by name.
		this.objects.Add(new GameObject("sombra2"));
		this.objects.Add(new GameObject("blob"));
		this.menu.Start();
		this.pontos.Start();
		this.carro.Start();
	}

	public IEnumerable<string> Active()
	{
		return this.objects.Where(o => o.activeSelf).Select(o => o.name);
	}

	/// <summary>
	/// Plays one command, then one frame passes.
	/// </summary>
	public void Run(string command)
	{
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 2 && words[0] == "trigger")
		{
			this.carro.OnTriggerEnter(new Collider { tag = words[1] });
		}
		else if (words.Length == 3 && words[0] == "set" && int.TryParse(words[2], out int valor))
		{
			// Stands in for the race scenes, which award the points.
			PlayerPrefs.SetInt(words[1], valor);
		}
		else if (words.Length != 1 || !(this.Press(this.menu, words[0]) || this.Press(this.pontos, words[0])))
		{
			Console.WriteLine("unknown command: " + command);
		}
		this.pontos.Update();
	}

	// Calls the script's public method of that name that takes no argument, as the scene's button does.
	bool Press(MonoBehaviour script, string name)
	{
		MethodInfo method = script.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
			.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 0);
		method?.Invoke(script, null);
		return method != null;
	}

	public static void Main()
	{
		Scene scene = new Scene();
		string command;
		while ((command = Console.ReadLine()) != null)
		{
			scene.Run(command);
			Console.WriteLine("active: " + string.Join(" ", scene.Active()));
			Console.WriteLine("pts=" + PlayerPrefs.GetInt("pts") + " meusCarros=" + PlayerPrefs.GetInt("meusCarros")
				+ " nomeCarro=" + PlayerPrefs.GetString("nomeCarro") + " fase=" + PlayerPrefs.GetString("fase"));
		}
	}
}
