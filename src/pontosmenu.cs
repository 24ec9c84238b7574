/*
 * Shows the integer pts from PlayerPrefs as three rows of digit objects, refreshed every frame.
 * Update blanks all thirty digits through zerar, turns on one hundreds digit from c0 to c9, and
 * passes the remainder below 100 to dezenas. dezenas turns on one tens digit from d0 to d9 and
 * passes the leftover unit to unidades, which turns on one of u0 to u9. For values 0 to 999 each
 * row ends with one digit on, leading zeros included, so 42 shows as 0, 4, 2.
 */
using UnityEngine;

[System.Serializable]
public class pontosmenu : MonoBehaviour
{
	/// <summary>
	/// Hundreds row: Update turns on cN for values from N×100 to N×100+99.
	/// </summary>
	public GameObject c0;
	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;
	public GameObject c5;
	public GameObject c6;
	public GameObject c7;
	public GameObject c8;
	public GameObject c9;
	/// <summary>
	/// Tens row: dezenas turns on dN for a remainder from N×10 to N×10+9.
	/// </summary>
	public GameObject d0;
	public GameObject d1;
	public GameObject d2;
	public GameObject d3;
	public GameObject d4;
	public GameObject d5;
	public GameObject d6;
	public GameObject d7;
	public GameObject d8;
	public GameObject d9;
	/// <summary>
	/// Units row: unidades turns on uN for a unit of N.
	/// </summary>
	public GameObject u0;
	public GameObject u1;
	public GameObject u2;
	public GameObject u3;
	public GameObject u4;
	public GameObject u5;
	public GameObject u6;
	public GameObject u7;
	public GameObject u8;
	public GameObject u9;
	public int record;
	/// <summary>
	/// Holds pts for the current frame; from 300 upward Update overwrites it with the remainder
	/// below 100, so after a frame it need not equal pts.
	/// </summary>
	public int resultado;
	/// <summary>
	/// Last unit value that dezenas handed to unidades.
	/// </summary>
	public int unidade;
	public bool calculou;
	/// <summary>
	/// Remainder below 100 for the 100–199 and 200–299 ranges only, where resultado itself is left
	/// unchanged.
	/// </summary>
	public int provisorio;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Runs every frame. It splits the pts total into hundreds, tens and units digit objects. Only
	/// 0 to 999 is covered; outside that range every digit stays off.
	/// </summary>
	public virtual void Update()
	{
		// Read fresh each frame, so a change to pts made elsewhere shows on the next frame.
		this.resultado = PlayerPrefs.GetInt("pts");
		// Every digit is turned off first, so each place shows only the new value's digit.
		this.zerar();
		// Values below 100 show a 0 in the hundreds row rather than leaving it blank.
		if (this.resultado >= 0 && this.resultado <= 99)
		{
			this.c1.gameObject.SetActive(false);
			this.c0.gameObject.SetActive(true);
			this.dezenas(this.resultado);
		}
		// Example: pts 150 turns on c1, gives provisorio 50, and dezenas(50) turns on d5 and then
		// u0.
		if (this.resultado >= 100 && this.resultado <= 199)
		{
			this.c2.gameObject.SetActive(false);
			this.c1.gameObject.SetActive(true);
			this.provisorio = this.resultado - 100;
			this.dezenas(this.provisorio);
		}
		if (this.resultado >= 200 && this.resultado <= 299)
		{
			this.c3.gameObject.SetActive(false);
			this.c2.gameObject.SetActive(true);
			this.provisorio = this.resultado - 200;
			this.dezenas(this.provisorio);
		}
		// Example: pts 357 turns on c3, reduces resultado to 57, and dezenas(57) turns on d5 and
		// u7.
		if (this.resultado >= 300 && this.resultado <= 399)
		{
			this.c4.gameObject.SetActive(false);
			this.c3.gameObject.SetActive(true);
			// From 300 upward the field itself is reduced to the remainder below 100; the 0-99
			// check has already run this frame, and no later check matches it.
			this.resultado -= 300;
			this.dezenas(this.resultado);
		}
		if (this.resultado >= 400 && this.resultado <= 499)
		{
			this.c5.gameObject.SetActive(false);
			this.c4.gameObject.SetActive(true);
			this.resultado -= 400;
			this.dezenas(this.resultado);
		}
		if (this.resultado >= 500 && this.resultado <= 599)
		{
			this.c6.gameObject.SetActive(false);
			this.c5.gameObject.SetActive(true);
			this.resultado -= 500;
			this.dezenas(this.resultado);
		}
		if (this.resultado >= 600 && this.resultado <= 699)
		{
			this.c7.gameObject.SetActive(false);
			this.c6.gameObject.SetActive(true);
			this.resultado -= 600;
			this.dezenas(this.resultado);
		}
		if (this.resultado >= 700 && this.resultado <= 799)
		{
			this.c8.gameObject.SetActive(false);
			this.c7.gameObject.SetActive(true);
			this.resultado -= 700;
			this.dezenas(this.resultado);
		}
		if (this.resultado >= 800 && this.resultado <= 899)
		{
			this.c9.gameObject.SetActive(false);
			this.c8.gameObject.SetActive(true);
			this.resultado -= 800;
			this.dezenas(this.resultado);
		}
		// Last range: 999 gives c9, then dezenas(99) gives d9 and u9.
		if (this.resultado >= 900 && this.resultado <= 999)
		{
			this.c0.gameObject.SetActive(false);
			this.c9.gameObject.SetActive(true);
			this.resultado -= 900;
			this.dezenas(this.resultado);
		}
	}

	/// <summary>
	/// Picks the tens digit by ten-wide ranges and passes what is left, 0 to 9, to unidades; e.g.
	/// 57 matches 50–59, turns on d5 and passes 7. A value outside 0 to 99 matches no range and
	/// turns nothing on.
	/// </summary>
	public virtual void dezenas(int dezena)
	{
		// A remainder below 10 shows d0, so the tens row keeps a zero.
		if (dezena >= 0 && dezena <= 9)
		{
			this.d1.gameObject.SetActive(false);
			this.d0.gameObject.SetActive(true);
			this.unidade = dezena;
			this.unidades(this.unidade);
		}
		if (dezena >= 10 && dezena <= 19)
		{
			this.d2.gameObject.SetActive(false);
			this.d1.gameObject.SetActive(true);
			this.unidade = dezena - 10;
			this.unidades(this.unidade);
		}
		if (dezena >= 20 && dezena <= 29)
		{
			this.d3.gameObject.SetActive(false);
			this.d2.gameObject.SetActive(true);
			this.unidade = dezena - 20;
			this.unidades(this.unidade);
		}
		if (dezena >= 30 && dezena <= 39)
		{
			this.d4.gameObject.SetActive(false);
			this.d3.gameObject.SetActive(true);
			this.unidade = dezena - 30;
			this.unidades(this.unidade);
		}
		if (dezena >= 40 && dezena <= 49)
		{
			this.d5.gameObject.SetActive(false);
			this.d4.gameObject.SetActive(true);
			this.unidade = dezena - 40;
			this.unidades(this.unidade);
		}
		if (dezena >= 50 && dezena <= 59)
		{
			this.d6.gameObject.SetActive(false);
			this.d5.gameObject.SetActive(true);
			this.unidade = dezena - 50;
			this.unidades(this.unidade);
		}
		if (dezena >= 60 && dezena <= 69)
		{
			this.d7.gameObject.SetActive(false);
			this.d6.gameObject.SetActive(true);
			this.unidade = dezena - 60;
			this.unidades(this.unidade);
		}
		if (dezena >= 70 && dezena <= 79)
		{
			this.d8.gameObject.SetActive(false);
			this.d7.gameObject.SetActive(true);
			this.unidade = dezena - 70;
			this.unidades(this.unidade);
		}
		if (dezena >= 80 && dezena <= 89)
		{
			this.d9.gameObject.SetActive(false);
			this.d8.gameObject.SetActive(true);
			this.unidade = dezena - 80;
			this.unidades(this.unidade);
		}
		if (dezena >= 90 && dezena <= 99)
		{
			this.d0.gameObject.SetActive(false);
			this.d9.gameObject.SetActive(true);
			this.unidade = dezena - 90;
			this.unidades(this.unidade);
		}
	}
	
	/// <summary>
	/// Turns on the one units object matching unidad; a value outside 0 to 9 matches no check and
	/// leaves the row off.
	/// </summary>
	public virtual void unidades(int unidad)
	{
		if (unidad == 0)
		{
			this.u1.gameObject.SetActive(false);
			this.u0.gameObject.SetActive(true);
		}
		if (unidad == 1)
		{
			this.u2.gameObject.SetActive(false);
			this.u1.gameObject.SetActive(true);
		}
		if (unidad == 2)
		{
			this.u3.gameObject.SetActive(false);
			this.u2.gameObject.SetActive(true);
		}
		if (unidad == 3)
		{
			this.u4.gameObject.SetActive(false);
			this.u3.gameObject.SetActive(true);
		}
		if (unidad == 4)
		{
			this.u5.gameObject.SetActive(false);
			this.u4.gameObject.SetActive(true);
		}
		if (unidad == 5)
		{
			this.u6.gameObject.SetActive(false);
			this.u5.gameObject.SetActive(true);
		}
		if (unidad == 6)
		{
			this.u7.gameObject.SetActive(false);
			this.u6.gameObject.SetActive(true);
		}
		if (unidad == 7)
		{
			this.u8.gameObject.SetActive(false);
			this.u7.gameObject.SetActive(true);
		}
		if (unidad == 8)
		{
			this.u9.gameObject.SetActive(false);
			this.u8.gameObject.SetActive(true);
		}
		if (unidad == 9)
		{
			this.u0.gameObject.SetActive(false);
			this.u9.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Switches off every object in all three rows, thirty in total, whatever the current value.
	/// </summary>
	public virtual void zerar()
	{
		this.u0.gameObject.SetActive(false);
		this.u1.gameObject.SetActive(false);
		this.u2.gameObject.SetActive(false);
		this.u3.gameObject.SetActive(false);
		this.u4.gameObject.SetActive(false);
		this.u5.gameObject.SetActive(false);
		this.u6.gameObject.SetActive(false);
		this.u7.gameObject.SetActive(false);
		this.u8.gameObject.SetActive(false);
		this.u9.gameObject.SetActive(false);
		this.d0.gameObject.SetActive(false);
		this.d1.gameObject.SetActive(false);
		this.d2.gameObject.SetActive(false);
		this.d3.gameObject.SetActive(false);
		this.d4.gameObject.SetActive(false);
		this.d5.gameObject.SetActive(false);
		this.d6.gameObject.SetActive(false);
		this.d7.gameObject.SetActive(false);
		this.d8.gameObject.SetActive(false);
		this.d9.gameObject.SetActive(false);
		this.c0.gameObject.SetActive(false);
		this.c1.gameObject.SetActive(false);
		this.c2.gameObject.SetActive(false);
		this.c3.gameObject.SetActive(false);
		this.c4.gameObject.SetActive(false);
		this.c5.gameObject.SetActive(false);
		this.c6.gameObject.SetActive(false);
		this.c7.gameObject.SetActive(false);
		this.c8.gameObject.SetActive(false);
		this.c9.gameObject.SetActive(false);
    }
}
