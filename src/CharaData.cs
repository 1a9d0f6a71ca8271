/*
 * Stores character table data in a ScriptableObject as named sheets of rows. Each row gives an
 * atlas name, a size, paired sprite names for five animation states, two EXP values and two evolve
 * talk strings.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CharaData : ScriptableObject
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
		public int Id;
		public string AtlasesName;
		public float SizeX;
		public float SizeY;
		public string Wait_Sprite01;
		public string Wait_Sprite02;
		public string Talk_Sprite01;
		public string Talk_Sprite02;
		public string Eat_Sprite01;
		public string Eat_Sprite02;
		public string Walk_Sprite01;
		public string Walk_Sprite02;
		public string Drug_Sprite01;
		public string Drug_Sprite02;
		public int EXP1;
		public int EXP2;
		public string EvolveTalk;
		public string EvolveTalk2;
	}

	public List<Sheet> sheets = new List<Sheet> ();
}
