/*
 * Stores long, int, bool, double and string values as one line of separator-delimited text and
 * reads them back in the same order. Write appends each value followed by common_sep, and leaves
 * the field empty when the value equals its default. Read splits the text into fields once, then
 * hands them out by a running index, returning the caller's default for an empty or missing field.
 * A field that holds common_sep is wrapped in the group characters, and groups may nest, so a
 * whole record can sit inside one field of another. Both sides must use the same separators and
 * the same call order.
 */
using System;
using System.Runtime.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.Text;

//------------------------------------------------------------------------------
// Simple serializer: write/read:
// long int, int, bool,  string, double

namespace SArchive
{
	class Exc_SeparatorsInText : Exception
	{
		/// <summary>
		/// The message lists the three separator characters of the given settings.
		/// </summary>
		internal Exc_SeparatorsInText(Settings s): base("Text must not contain followed characters: " +
				s.common_sep.ToString() + s.begin_group_sep.ToString() + s.end_group_sep.ToString())
		{}
	}
	//----------------------------------------------------------------------------
	// Settings
	class Settings
	{
		/// <summary>
		/// Settings.Default uses these values: ';' between fields, and '{' and '}' around a field
		/// that contains ';'.
		/// </summary>
		private char _common_sep = ';';
		private char _begin_group_sep = '{';
		private char _end_group_sep = '}';
		private Settings() {}
		internal Settings(char common_sep) { _common_sep = common_sep;}
		internal Settings(char common_sep, char begin, char end)
		{
			_common_sep = common_sep;
			_begin_group_sep = begin;
			_end_group_sep = end;
		}
		internal char begin_group_sep
		{
			get {return _begin_group_sep;}
		}
		internal char end_group_sep
		{
			get {return _end_group_sep;}
		}
		internal char common_sep
		{
			get {return _common_sep;}
			set {_common_sep = value;}
		}
		internal char[] group_sep
		{
			get {return new char[]{_begin_group_sep, _end_group_sep};}
			// Only the first two elements are read; an array shorter than two throws.
			set {_begin_group_sep = value[0]; _end_group_sep = value[1];}
		}
		internal static Settings Default
		{
			// Each call returns a new instance, so changing one does not affect the others.
			get {return new Settings();}
		}
	}
	//----------------------------------------------------------------------------
	// Write
	class Write
	{
		Settings stg;
		/// <summary>
		/// Collects every field in call order; ToString returns it.
		/// </summary>
		StringBuilder sb = new StringBuilder();
		internal Write(Settings _stg)
		{
			stg = _stg;
		}
		internal void write(long Value, long Default)
		{
			// A value equal to Default writes an empty field, and Read turns an empty field back
			// into the default, e.g. write(5, 0) gives "5;" and write(0, 0) gives ";".
			if (Value != Default) sb.Append(Value.ToString());
			sb.Append(stg.common_sep);
		}
		internal void write(int Value, int Default)
		{
			if (Value != Default) sb.Append(Value.ToString());
			sb.Append(stg.common_sep);
		}
		internal void write(bool Value, bool Default)
		{
			// Stored as the int 1 or 0, which read(bool) compares against 1.
			write (Value ? 1 : 0, Default ? 1 : 0);
		}
		internal void write(double Value, double Default)
		{
			// G17 is the form that double.Parse reads back to the same value.
			if (Value != Default) sb.Append(Value.ToString("G17"));
			sb.Append(stg.common_sep);
		}
		// For string
		private void _write(String Value, String Default)
		{
			if (Value != Default) {
				// Only a value containing common_sep is wrapped: with default settings "a;b"
				// becomes "{a;b};" and "ab" becomes "ab;".
				bool u = Value.Contains(stg.common_sep);
				if (u) sb.Append(stg.begin_group_sep);
				sb.Append(Value);
				if (u) sb.Append(stg.end_group_sep);
			}
			sb.Append(stg.common_sep);
		}
		internal void write(String Value, String Default)
		{
			// String can't contain Begin_group_sep or end_group_sep.
			// Else SArchive don't serialize such text!			
			if (Value.Contains(stg.begin_group_sep) ||
				Value.Contains(stg.end_group_sep) ||
				Default.Contains(stg.begin_group_sep) ||
				Default.Contains(stg.end_group_sep))
				throw new Exc_SeparatorsInText(stg);
			// Ok, write a String
			_write(Value, Default);
		}
		//-------------------------
		// For Serialize data!
		internal void write_data(String Value, String Default)
		{
			// There is no group-character check here, so a record already made by another Write,
			// which may itself hold braces, can be nested as a single field.
			_write(Value, Default);
		}
		internal void write_data(String Value)
		{
			write_data(Value, "");
		}
		//-------------------------
		private bool default_only
		{
			get 
			{
				// True when nothing but separators was written, that is, when every field held its
				// default.
				String s = sb.ToString();
				for (int i=0; i<s.Length; i++)
					if (s[i] != stg.common_sep) return false;
				return true;
			}
		}
		public override string ToString()
		{
			// An all-default record collapses to an empty string, e.g. three default fields give
			// "" instead of ";;;".
			if (!default_only)
				return sb.ToString();
			else return "";
		}
	}
	//----------------------------------------------------------------------------
	// Read
	class Read
	{
		Settings stg;
		/// <summary>
		/// Fields produced by split, in order; index points at the next one to read.
		/// </summary>
		string[] ar;
		int index;
		internal Read(string s, Settings _stg)
		{
			stg = _stg;
			// Splitting happens only here; the read methods just move index forward.
			ar = split(s, 0).ToArray();
		}
		internal int Length
		{
			get {return ar.Length;}
		}
		internal string this[int x]
		{
			get {return ar[x];}
		}
		internal void skip()
		{
			++index;
		}
		internal long read(long Default)
		{
			long rr = Default;
			// Past the end, or on an empty field, the default is returned; long.Parse throws on
			// text that is not a number.
			if (index < ar.Length && ar[index].Length > 0) rr = long.Parse(ar[index]);
			++index;
			return rr;
		}
		internal int read(int Default)
		{
			int rr = Default;
			if (index < ar.Length && ar[index].Length > 0) rr = int.Parse(ar[index]);
			++index;
			return rr;
		}
		internal bool read(bool Default)
		{
			return read(Default ? 1 : 0) == 1;
		}
		internal double read(double Default)
		{
			double rr = Default;
			if (index < ar.Length && ar[index].Length > 0) rr = double.Parse(ar[index]);
			++index;
			return rr;
		}
		// For string
		private String _read(String Default)
		{
			String rr;
			if (index < ar.Length && ar[index].Length > 0) rr = ar[index];
			else rr = Default;
			++index;
			return rr;
		}
		internal String read(String Default)
		{
			return _read(Default);
		}
		internal String read_data(String Default)
		{
			return _read(Default);
		}
		internal String read_data()
		{
			return read_data("");
		}

		private int skip_group(string s, int ix)
		{
			// Returns the index of the end character that closes the group opened before ix. A
			// nested begin recurses and the loop resumes after its end, so "{a{b}c};" yields the
			// single field "a{b}c".
			for(; ix<s.Length; ix++) {
				Char ch = s[ix];
				if (ch == stg.common_sep) continue;
				if (ch == stg.begin_group_sep) ix = skip_group(s, ix+1);
				else if (ch == stg.end_group_sep) return ix;
			}
			// Reaching the end of the text inside a group means the input is malformed.
			throw new SerializationException("SArchile: end_group_separator not found!");
		}

		private List<string> split(string s, int ix)
		{
			List<String> lst = new List<string>();
			int n = ix;
			// Plain fields run from n up to each common_sep, and the text after the last separator
			// is added at the end, so "1;2;" gives "1", "2" and "".
			for(; ix<s.Length; ix++) {
				Char ch = s[ix];
				if (ch == stg.common_sep) {
					lst.Add(s.Substring(n, ix-n));
					n = ix + 1;
					continue;
				}
				if (ch == stg.begin_group_sep) {
					n = ix + 1;
					ix = skip_group(s, n); // передвинуть курсор так, чтобы указывал на закр скобку
					lst.Add(s.Substring(n, ix-n));
					// Moves past the end character and sets n after the separator that follows it.
					// The loop's own increment then skips that separator, so "{a;b};" yields "a;b"
					// and then "".
					++ix;
					if (ix < s.Length) n = ix+1;
					else n = ix;
					continue;
				}
				// An end character outside any group is rejected.
				if (ch == stg.end_group_sep) throw new SerializationException("SArchile: string value contains end_group_separator!");
			}
			lst.Add(s.Substring(n, ix-n));
			return lst;
		}
	}
}
