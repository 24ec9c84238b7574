/*
 * Drives a car-selection menu in which the shared field indice (1 to 14, forceZ through bison)
 * says which car is on screen. playgame opens the selection screen, nextcar and backcar step
 * through the cars, and racer, goA and goB use that same index to show the championship list and
 * write the chosen car and stage to PlayerPrefs. A car counts as owned when the PlayerPrefs string
 * key named after it holds "true". Start grants the first three cars, buycar spends the integer
 * pts, and in this class the last car is granted only through a count of purchases. auxiliarNext
 * and auxiliarBack share the swap of model, stats panel and buy/race buttons, so each step passes
 * the car leaving, the car arriving and the key of the car arriving. The remaining methods open
 * store pages and a reward-video prompt.
 */
using UnityEngine;

[System.Serializable]
public class menu1 : MonoBehaviour
{
	public GameObject playgameb;
	public GameObject race;
	public GameObject itensmenu;
	/// <summary>
	/// Stats panels: dadoscarro1 serves indices 1–3, dadoscarro2 indices 4–10 and dadoscarro3
	/// indices 11–14, as the pairs passed in nextcar and backcar show.
	/// </summary>
	public GameObject dadoscarro1;
	public GameObject dadoscarro2;
	public GameObject dadoscarro3;
	/// <summary>
	/// Shown for an owned car in place of price2 and price3, which auxiliarNext and auxiliarBack
	/// show for cars not yet owned.
	/// </summary>
	public GameObject pricezerado;
	public AudioClip select;
	public GameObject itenschamp;
	public GameObject loading;
	/// <summary>
	/// Index of the car on screen; nextcar and backcar move it by one, and every other
	/// car-dependent method branches on it.
	/// </summary>
	public int indice;
	/// <summary>
	/// Car models, one per index in the order listed; each step hides the model leaving and shows
	/// the one arriving.
	/// </summary>
	public GameObject forceZ;
	public GameObject tsunami;
	public GameObject vulcan;
	public GameObject adp;
	public GameObject boca;
	public GameObject bullet;
	public GameObject eclipse;
	public GameObject petite;
	public GameObject spear;
	public GameObject sunny;
	public GameObject hound;
	public GameObject juggernaut;
	public GameObject rhino;
	public GameObject bison;
	/// <summary>
	/// btnext is hidden on stepping onto the last car and btback on returning to the first.
	/// </summary>
	public GameObject btnext;
	public GameObject btback;
	public GameObject btracer;
	public GameObject btbuy;
	public AudioClip coin;
	public GameObject price2;
	public GameObject price3;
	public GameObject ratingB;
	public GameObject fastercar;
	public GameObject watchVideoMenu;
	public GameObject botaoFree;
	public GameObject videoRecompensa;
	/// <summary>
	/// Notice shown on reaching the last car while meusCarros is not 10.
	/// </summary>
	public GameObject avisoEspecial;
	public GameObject crossPromotionUI;
	public GameObject chamar_ads;

	/// <summary>
	/// Starts on the first car; as a serialized public field, a value saved in the Inspector
	/// replaces this default when Unity loads the component.
	/// </summary>
	public menu1()
	{
		this.indice = 1;
	}

	/// <summary>
	/// Marks the three starting cars as owned on every start, so their keys already read "true"
	/// when auxiliarNext or auxiliarBack checks them.
	/// </summary>
	public virtual void Start()
	{
		PlayerPrefs.SetString("forceZ", "true");
		PlayerPrefs.SetString("tsunami", "true");
		PlayerPrefs.SetString("vulcan", "true");
	}

	/// <summary>
	/// Switches from the title screen to car selection: hides the play and rating buttons and the
	/// cross-promotion UI, then shows the item menu, the first stats panel, the race button and the
	/// zero-price label, which is the state that fits indice 1.
	/// </summary>
	public virtual void playgame()
	{
		this.audio.PlayOneShot(this.select);
		this.animation.Play("playgame");
		this.playgameb.gameObject.SetActive(false);
		this.ratingB.gameObject.SetActive(false);
		this.itensmenu.gameObject.SetActive(true);
		this.dadoscarro1.gameObject.SetActive(true);
		this.race.gameObject.SetActive(true);
		this.pricezerado.gameObject.SetActive(true);
		this.crossPromotionUI.gameObject.SetActive(false);
	}

	/// <summary>
	/// Moves from car selection to the championship list, hiding every stats panel and the price
	/// label; fastercar appears only while one of the three starting cars (indices 1–3) is
	/// selected.
	/// </summary>
	public virtual void racer()
	{
		this.audio.PlayOneShot(this.select);
		this.animation.Play("choosechamps");
		this.dadoscarro1.gameObject.SetActive(false);
		this.dadoscarro2.gameObject.SetActive(false);
		this.dadoscarro3.gameObject.SetActive(false);
		this.race.gameObject.SetActive(false);
		this.itensmenu.gameObject.SetActive(false);
		this.itenschamp.gameObject.SetActive(true);
		this.pricezerado.gameObject.SetActive(false);
		if (this.indice == 1 || this.indice == 2 || this.indice == 3)
		{
			this.fastercar.gameObject.SetActive(true);
		}
		else
		{
			this.fastercar.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Starts a race in the first championship: clears four integer keys, then writes the car key
	/// and stage for the current index. Stages are circuito1 for 1–3, circuito12 for 4–10 and
	/// circuito13 for 11–14; e.g. indice 8 writes petite and circuito12. An index outside 1–14
	/// writes no car or stage but still shows the loading screen.
	/// </summary>
	public virtual void goA()
	{
		this.itenschamp.gameObject.SetActive(false);
		this.loading.gameObject.SetActive(true);
		this.audio.PlayOneShot(this.select);
		PlayerPrefs.SetInt("player1", 0);
		PlayerPrefs.SetInt("katagrama", 0);
		PlayerPrefs.SetInt("mapicela", 0);
		PlayerPrefs.SetInt("gamati", 0);		
		// These are separate ifs, but none changes indice, so at most one matches.
		if (this.indice == 1)
		{
			PlayerPrefs.SetString("nomeCarro", "forceZ");
			PlayerPrefs.SetString("fase", "circuito1");
			chamar_ads.SetActive(true);
		}	
		if (this.indice == 2)
		{
			PlayerPrefs.SetString("nomeCarro", "tsunami");	
			PlayerPrefs.SetString("fase", "circuito1");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 3)
		{
			PlayerPrefs.SetString("nomeCarro", "vulcan");
			PlayerPrefs.SetString("fase", "circuito1");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 4)
		{
			PlayerPrefs.SetString("nomeCarro", "adp");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 5)
		{
			PlayerPrefs.SetString("nomeCarro", "boca");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 6)
		{
			PlayerPrefs.SetString("nomeCarro", "bullet");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 7)
		{
			PlayerPrefs.SetString("nomeCarro", "eclipse");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 8)
		{
			PlayerPrefs.SetString("nomeCarro", "petite");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 9)
		{
			PlayerPrefs.SetString("nomeCarro", "spear");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 10)
		{
			PlayerPrefs.SetString("nomeCarro", "sunny");
			PlayerPrefs.SetString("fase", "circuito12");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 11)
		{
			PlayerPrefs.SetString("nomeCarro", "hound");
			PlayerPrefs.SetString("fase", "circuito13");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 12)
		{
			PlayerPrefs.SetString("nomeCarro", "juggernaut");
			PlayerPrefs.SetString("fase", "circuito13");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 13)
		{
			PlayerPrefs.SetString("nomeCarro", "rhino");
			PlayerPrefs.SetString("fase", "circuito13");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 14)
		{
			PlayerPrefs.SetString("nomeCarro", "bison");
			PlayerPrefs.SetString("fase", "circuito13");
			chamar_ads.SetActive(true);
		}

	}

	/// <summary>
	/// Same steps as goA for the second championship, with circuito52 for indices 4–10 and
	/// circuito53 for 11–14. There is no branch for 1–3, so for those only the reset and the
	/// loading screen happen.
	/// </summary>
	public virtual void goB()
	{
		this.itenschamp.gameObject.SetActive(false);
		this.loading.gameObject.SetActive(true);
		this.audio.PlayOneShot(this.select);
		PlayerPrefs.SetInt("player1", 0);
		PlayerPrefs.SetInt("katagrama", 0);
		PlayerPrefs.SetInt("mapicela", 0);
		PlayerPrefs.SetInt("gamati", 0);
		if (this.indice == 4)
		{
			PlayerPrefs.SetString("nomeCarro", "adp");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 5)
		{
			PlayerPrefs.SetString("nomeCarro", "boca");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 6)
		{
			PlayerPrefs.SetString("nomeCarro", "bullet");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 7)
		{
			PlayerPrefs.SetString("nomeCarro", "eclipse");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 8)
		{
			PlayerPrefs.SetString("nomeCarro", "petite");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 9)
		{
			PlayerPrefs.SetString("nomeCarro", "spear");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 10)
		{
			PlayerPrefs.SetString("nomeCarro", "sunny");
			PlayerPrefs.SetString("fase", "circuito52");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 11)
		{
			PlayerPrefs.SetString("nomeCarro", "hound");
			PlayerPrefs.SetString("fase", "circuito53");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 12)
		{
			PlayerPrefs.SetString("nomeCarro", "juggernaut");
			PlayerPrefs.SetString("fase", "circuito53");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 13)
		{
			PlayerPrefs.SetString("nomeCarro", "rhino");
			PlayerPrefs.SetString("fase", "circuito53");
			chamar_ads.SetActive(true);
		}
		if (this.indice == 14)
		{
			PlayerPrefs.SetString("nomeCarro", "bison");
			PlayerPrefs.SetString("fase", "circuito53");
			chamar_ads.SetActive(true);
		}
	}

	/// <summary>
	/// Each branch passes the model leaving, the model arriving, the old index, the panels leaving
	/// and arriving, and the key of the arriving car; e.g. at indice 3 vulcan and dadoscarro1 give
	/// way to adp and dadoscarro2, and the buttons follow adp ownership.
	/// </summary>
	public virtual void nextcar()
	{
		if (this.indice == 1)
		{
			// Leaving the first car makes the back button available again; auxiliarBack hides it
			// on the way back to index 1.
			this.auxiliarNext(this.forceZ, this.tsunami, 1, this.dadoscarro1, this.dadoscarro1, "tsunami");
			this.btback.gameObject.SetActive(true);
		}
		if (this.indice == 2)
		{
			this.auxiliarNext(this.tsunami, this.vulcan, 2, this.dadoscarro1, this.dadoscarro1, "vulcan");
		}
		if (this.indice == 3)
		{
			this.auxiliarNext(this.vulcan, this.adp, 3, this.dadoscarro1, this.dadoscarro2, "adp");
		}
		if (this.indice == 4)
		{
			this.auxiliarNext(this.adp, this.boca, 4, this.dadoscarro1, this.dadoscarro2, "boca");
		}
		if (this.indice == 5)
		{
			this.auxiliarNext(this.boca, this.bullet, 5, this.dadoscarro1, this.dadoscarro2, "bullet");
		}
		if (this.indice == 6)
		{
			this.auxiliarNext(this.bullet, this.eclipse, 6, this.dadoscarro1, this.dadoscarro2, "eclipse");
		}
		if (this.indice == 7)
		{
			this.auxiliarNext(this.eclipse, this.petite, 7, this.dadoscarro1, this.dadoscarro2, "petite");
		}
		if (this.indice == 8)
		{
			this.auxiliarNext(this.petite, this.spear, 8, this.dadoscarro1, this.dadoscarro2, "spear");
		}
		if (this.indice == 9)
		{
			this.auxiliarNext(this.spear, this.sunny, 9, this.dadoscarro1, this.dadoscarro2, "sunny");
		}
		if (this.indice == 10)
		{
			this.auxiliarNext(this.sunny, this.hound, 10, this.dadoscarro2, this.dadoscarro3, "hound");
		}
		if (this.indice == 11)
		{
			this.auxiliarNext(this.hound, this.juggernaut, 11, this.dadoscarro3, this.dadoscarro3, "juggernaut");
		}
		if (this.indice == 12)
		{
			this.auxiliarNext(this.juggernaut, this.rhino, 12, this.dadoscarro3, this.dadoscarro3, "rhino");
		}
		if (this.indice == 13)
		{
			this.auxiliarNext(this.rhino, this.bison, 13, this.dadoscarro3, this.dadoscarro3, "bison");
		}
		if (this.indice == 14)
		{
			// At index 14 the same model and panel are passed as both leaving and arriving;
			// auxiliarNext hides each and then shows it again, so bison stays on screen.
			this.auxiliarNext(this.bison, this.bison, 14, this.dadoscarro3, this.dadoscarro3, "bison");
		}
		
		// Incremented after the branches, so each comparison above uses the index of the car that
		// was on screen.
		indice++;
	}
	
	/// <summary>
	/// The indice parameter is the index being left and shadows the field, which this method does
	/// not change. The leaving model and panel are switched off before the arriving ones are
	/// switched on, so when both arguments are the same object (e.g. dadoscarro1 twice at index 1)
	/// it ends up visible.
	/// </summary>
	public virtual void auxiliarNext(GameObject carroAtual, GameObject proxCarro, int indice, GameObject dadosAtual, GameObject dadosProx, string carroComprado)
	{
		// Index 13 means stepping onto the last car, so Next is hidden. Its key is written only
		// when meusCarros equals exactly 10; buycar has ten priced entries (4 to 13), and each
		// successful purchase adds one. Because the key is written before the ownership check
		// below, the race button shows on that same step.
		if (indice == 13)
		{
			this.btnext.gameObject.SetActive(false);
			if (PlayerPrefs.GetInt("meusCarros") == 10)
			{
				this.avisoEspecial.gameObject.SetActive(false);

				PlayerPrefs.SetString("bison", "true");

			}
			else
			{
				this.avisoEspecial.gameObject.SetActive(true);
			}
		}
		this.audio.PlayOneShot(this.select);
		carroAtual.gameObject.SetActive(false);
		proxCarro.gameObject.SetActive(true);
		dadosAtual.gameObject.SetActive(false);
		dadosProx.gameObject.SetActive(true);
		// An owned car shows the race button and zero-price label, and an unowned one shows the
		// buy button and both price objects. Any value other than "true", including an absent key,
		// counts as not owned.
		if (PlayerPrefs.GetString(carroComprado) == "true")
		{
			this.btbuy.gameObject.SetActive(false);
			this.btracer.gameObject.SetActive(true);
			this.pricezerado.gameObject.SetActive(true);
			this.price2.gameObject.SetActive(false);
			this.price3.gameObject.SetActive(false);
		}
		else
		{
			this.btbuy.gameObject.SetActive(true);
			this.btracer.gameObject.SetActive(false);
			this.pricezerado.gameObject.SetActive(false);
			this.price2.gameObject.SetActive(true);
			this.price3.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Mirror of auxiliarNext for stepping back: proxCarro is the previous car and carroComprado
	/// its key. Index 2 means returning to the first car, so the back button is hidden.
	/// </summary>
	public virtual void auxiliarBack(GameObject carroAtual, GameObject proxCarro, int indice, GameObject dadosAtual, GameObject dadosProx, string carroComprado)
	{
		if (indice == 2)
		{
			this.btback.gameObject.SetActive(false);
		}

		this.audio.PlayOneShot(this.select);
		carroAtual.gameObject.SetActive(false);
		proxCarro.gameObject.SetActive(true);
		dadosAtual.gameObject.SetActive(false);
		dadosProx.gameObject.SetActive(true);
		if (PlayerPrefs.GetString(carroComprado) == "true")
		{
			this.btbuy.gameObject.SetActive(false);
			this.btracer.gameObject.SetActive(true);
			this.pricezerado.gameObject.SetActive(true);
			this.price2.gameObject.SetActive(false);
			this.price3.gameObject.SetActive(false);
		}
		else
		{
			this.btbuy.gameObject.SetActive(true);
			this.btracer.gameObject.SetActive(false);
			this.pricezerado.gameObject.SetActive(false);
			this.price2.gameObject.SetActive(true);
			this.price3.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Same argument pattern as nextcar in reverse; e.g. at indice 11 hound and dadoscarro3 give
	/// way to sunny and dadoscarro2, with the buttons following sunny ownership.
	/// </summary>
	public virtual void backcar()
	{
		if (this.indice == 2)
		{
			this.auxiliarBack(this.tsunami, this.forceZ, 2, this.dadoscarro1, this.dadoscarro1, "forceZ");
		}
		if (this.indice == 3)
		{
			this.auxiliarBack(this.vulcan, this.tsunami, 3, this.dadoscarro1, this.dadoscarro1, "tsunami");
		}
		if (this.indice == 4)
		{
			this.auxiliarBack(this.adp, this.vulcan, 4, this.dadoscarro2, this.dadoscarro1, "vulcan");
		}
		if (this.indice == 5)
		{
			this.auxiliarBack(this.boca, this.adp, 5, this.dadoscarro2, this.dadoscarro2, "adp");
		}
		if (this.indice == 6)
		{
			this.auxiliarBack(this.bullet, this.boca, 6, this.dadoscarro2, this.dadoscarro2, "boca");
		}	
		if (this.indice == 7)
		{
			this.auxiliarBack(this.eclipse, this.bullet, 7, this.dadoscarro2, this.dadoscarro2, "bullet");
		}		
		if (this.indice == 8)
		{
			this.auxiliarBack(this.petite, this.eclipse, 8, this.dadoscarro2, this.dadoscarro2, "eclipse");
		}		
		if (this.indice == 9)
		{
			this.auxiliarBack(this.spear, this.petite, 9, this.dadoscarro2, this.dadoscarro2, "petite");
		}		
		if (this.indice == 10)
		{
			this.auxiliarBack(this.sunny, this.spear, 10, this.dadoscarro2, this.dadoscarro2, "spear");
		}		
		if (this.indice == 11)
		{
			this.auxiliarBack(this.hound, this.sunny, 11, this.dadoscarro3, this.dadoscarro2, "sunny");
		}		
		if (this.indice == 12)
		{
			this.auxiliarBack(this.juggernaut, this.hound, 12, this.dadoscarro3, this.dadoscarro3, "hound");
		}
		if (this.indice == 13)
		{
			this.auxiliarBack(this.rhino, this.juggernaut, 13, this.dadoscarro3, this.dadoscarro3, "juggernaut");
		}		
		if (this.indice == 14)
		{
			this.auxiliarBack(this.bison, this.rhino, 14, this.dadoscarro3, this.dadoscarro3, "rhino");
			// Leaving the last car restores Next and hides avisoEspecial, which auxiliarNext may
			// have shown on arrival.
			this.btnext.gameObject.SetActive(true);
			this.avisoEspecial.gameObject.SetActive(false);
		}
		// Decremented after the branches for the same reason as in nextcar.
		indice--;		
	}
	
	/// <summary>
	/// Prices are 30 pts for indices 4–10 and 50 for 11–13. Indices 1–3 are granted by Start and
	/// index 14 through the meusCarros check in auxiliarNext, so they have no branch here.
	/// </summary>
	public virtual void buycar()
	{
		if (this.indice == 4)
		{
			this.auxiliarBuy("adp", 30);
		}
		if (this.indice == 5)
		{
			this.auxiliarBuy("boca", 30);
		}
		if (this.indice == 6)
		{
			this.auxiliarBuy("bullet", 30);
		}
		if (this.indice == 7)
		{
			this.auxiliarBuy("eclipse", 30);
		}
		if (this.indice == 8)
		{
			this.auxiliarBuy("petite", 30);
		}
		if (this.indice == 9)
		{
			this.auxiliarBuy("spear", 30);
		}
		if (this.indice == 10)
		{
			this.auxiliarBuy("sunny", 30);
		}
		if (this.indice == 11)
		{
			this.auxiliarBuy("hound", 50);
		}
		if (this.indice == 12)
		{
			this.auxiliarBuy("juggernaut", 50);
		}
		if (this.indice == 13)
		{
			this.auxiliarBuy("rhino", 50);
		}

	}
	
	/// <summary>
	/// Only when pts covers valor: deducts it, marks the car key as owned, swaps buy for race and
	/// adds one to meusCarros. E.g. pts 45 buying boca (30) leaves 15; with pts 20 nothing changes
	/// and no sound plays.
	/// </summary>
	public virtual void auxiliarBuy(string nomeCarro, int valor)
	{
		if (PlayerPrefs.GetInt("pts") >= valor)
		{
			this.audio.PlayOneShot(this.coin);
			PlayerPrefs.SetInt("pts", PlayerPrefs.GetInt("pts") - valor);
			PlayerPrefs.SetString(nomeCarro, "true");
			this.btracer.gameObject.SetActive(true);
			this.btbuy.gameObject.SetActive(false);
			PlayerPrefs.SetInt("meusCarros", PlayerPrefs.GetInt("meusCarros") + 1);
		}
	}

	/// <summary>
	/// Plays the click and opens a store page through Application.OpenURL; crosspromotion below
	/// does the same for another page.
	/// </summary>
	public virtual void rating()
	{
		this.audio.PlayOneShot(this.select);
		Application.OpenURL("market://details?id=com.norlador.rally.racing");
	}

	public virtual void crosspromotion()
	{
		this.audio.PlayOneShot(this.select);
		Application.OpenURL("market://details?id=com.elrevel.moto.cross.bike.simulator");
	}

	/// <summary>
	/// Opens the watch-video prompt in place of the item menu and race button; botaoFree is hidden
	/// here and neither yes nor no shows it again.
	/// </summary>
	public virtual void recompensa()
	{
		this.itensmenu.gameObject.SetActive(false);
		this.race.gameObject.SetActive(false);
		this.watchVideoMenu.gameObject.SetActive(true);
		this.botaoFree.gameObject.SetActive(false);
	}

	/// <summary>
	/// Spawns the videoRecompensa prefab at this object's position and rotation, then closes the
	/// prompt and restores the menu.
	/// </summary>
	public virtual void yes()
	{
		GameObject.Instantiate(this.videoRecompensa, this.transform.position, this.transform.rotation);
		this.watchVideoMenu.gameObject.SetActive(false);
		this.race.gameObject.SetActive(true);
		this.itensmenu.gameObject.SetActive(true);
	}

	/// <summary>
	/// Closes the prompt without spawning anything and restores the item menu and race button.
	/// </summary>
	public virtual void no()
	{
		this.watchVideoMenu.gameObject.SetActive(false);
		this.itensmenu.gameObject.SetActive(true);
		this.race.gameObject.SetActive(true);
	}
}
