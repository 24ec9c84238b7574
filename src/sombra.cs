/*
 * On each entry into a trigger tagged start, alternates two objects looked up by name on the first
 * such entry: odd passes (ativar starts at 1) show sombra2 and hide blob, even passes do the
 * reverse.
 */
using UnityEngine;

[System.Serializable]
public class sombra : MonoBehaviour
{
	public GameObject i;
	public int ativar;
	public bool primeiracolisao;
	public GameObject blob;

	public sombra()
	{
		this.ativar = 1;
		this.primeiracolisao = true;
	}

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "start")
		{
			if (this.primeiracolisao)
			{
				this.i = GameObject.Find("sombra2");
				this.blob = GameObject.Find("blob");
				this.primeiracolisao = false;
			}
			if (this.ativar % 2 == 0)
			{
				this.i.gameObject.SetActive(false);
				this.blob.gameObject.SetActive(true);
			}
			if (this.ativar % 2 == 1)
			{
				this.i.gameObject.SetActive(true);
				this.blob.gameObject.SetActive(false);
			}
			this.ativar++;
		}
	}
}
