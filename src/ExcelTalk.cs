/*
 * Stores talk data as named sheets of rows, each pairing a user line with a Mandragora reply under
 * TalkID and SecondVerID.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ExcelTalk : ScriptableObject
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
		public int TalkID;
		public string UserTalk;
		public string MandragoraTalk;
		public int SecondVerID;
	}

	public List<Sheet> sheets = new List<Sheet> ();
}
