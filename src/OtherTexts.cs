/*
 * Stores miscellaneous texts as named sheets of rows, each a text keyed by a numeric id held as a
 * double.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class OtherTexts : ScriptableObject
{
	[Serializable]
	public class Sheet
	{
		public string name = string.Empty;
		public List<Param> list = new List<Param> ();
	}

	[Serializable]
	public class Param
	{
		public double id;
		public string text;
	}

	public List<Sheet> sheets = new List<Sheet> ();
}
