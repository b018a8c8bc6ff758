/*
 * Keeps a list of words, each with a counter N and a button name, with new words placed first, and
 * stores the list as text through SArchive. Adding a word that is already present, compared
 * without case, raises N when the button matches and replaces the button otherwise. Sort puts the
 * words of a chosen button first, then orders by higher N. SaveToString writes the count followed
 * by each word's record as one nested field, and LoadFromString reads them back in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SArchive;
using clipexplorer.Resources;

namespace clipexplorer
{
	/// <summary>
	/// Слово
	/// </summary>
	internal class Word
	{
		internal String Text;
		internal int N;
		internal string btn;

		internal Word(String s, string _btn)
		{
			Text = s;
			N = 1;
			btn = _btn;
		}
		/// <summary>
		/// Для сериализации
		/// </summary>
		private Word() { } 
		
		private bool _know;
		internal bool Know
		{
			get
			{
				return _know;
			}
			set
			{
				if (value && !_know) {
					_know = true;
					// Marking a word known lowers N once, but not below 1; setting the property to
					// false later has no effect.
					if (N > 1) N--;
				}
			}
		}
		
		internal String Write()
		{
			Write sa = new Write(Settings.Default);
			sa.write(Text, "");
			// N equal to 1 is written as an empty field and read back as 1.
			sa.write(N, 1);
			sa.write(btn, "");
			return sa.ToString();
		}
		
		internal static Word Read(String s)
		{
			Read sa = new Read(s, Settings.Default);
			return new Word {
				Text = sa.read(""),
				N = sa.read(1),
				btn = sa.read("")
			};
		}
	}
	/// <summary>
	/// Множество слов
	/// </summary>
	internal class Words
	{
		List<Word> list = new List<Word>();
		
		internal int Count
		{
			get {return list.Count;}
		}
		
		bool _modified = false;
		
		public bool Modified
		{
			get {return _modified;}
			set {_modified = value;}
		}
		
		internal Word this[int x]
		{
			get
			{
				return list[x];
			}
		}

		private void Add(Word w)
		{
			list.Add(w);
			_modified = true;
		}
		
		internal void Add(String word, string btn, bool makeFirst)
		{
			int n = Find(word);
			// A new word starts with N = 1 at the front of the list; makeFirst only moves words
			// that already exist.
			if (n == -1)
				list.Insert(0, new Word(word, btn));
			else {
				Word w = list[n];
				if (w.btn == btn) w.N++;
				else w.btn = btn;
				if (makeFirst) {
					list.RemoveAt(n);
					list.Insert(0,w);
				}
			}
			_modified = true;
		}

		internal void Remove(int ix)
		{
			list.RemoveAt(ix);
			_modified = true;
		}
		
		internal void Clear()
		{
			list.Clear();
			_modified = true;
		}

		private int Find(String word)
		{
			int n = 0;
			foreach(Word w in list) {
				if (String.Compare(w.Text, word, true) == 0)
					return n;
				n++;
			}
			return -1;
		}
		
		private int cmp(Word a, Word b)
		{
			// Higher N comes first, then unknown words before known ones, then text compared
			// without case.
			if (a.N != b.N) return ((a.N > b.N) ? -1 : 1);
			if (a.Know != b.Know) return (a.Know ? 1 : -1);
			return String.Compare(a.Text, b.Text, true);
		}
		string sort_button;
		private int cmp_button(Word a, Word b)
		{
			// The button decides the order only when exactly one of the two words has sort_button;
			// otherwise cmp orders them.
			if (a.btn != b.btn && (a.btn == sort_button || b.btn == sort_button))
				return a.btn == sort_button ? - 1 : 1;
			return cmp(a, b);
		}
		
		internal void Sort(String button)
		{
			sort_button = button;
			list.Sort(cmp_button);
			_modified = true;
		}

		internal void Merge(Words ww)
		{
			for(int i = 0; i != ww.Count; i++) {
				Word w = ww[i];
				int n = Find(w.Text);
				// Only words missing from this list are appended; a word already present keeps its
				// own N and button.
				if (n == -1) {
					// Этого в текущем множестве нет
					list.Add(w);
					_modified = true;
				} else {
					// NN не менялся
				}
			}
		}

		internal String SaveToString()
		{
			Write wa = new Write(Settings.Default);
			wa.write(list.Count, 0);
			foreach(Word w in list) {
				try {
					String s = w.Write();
					// An exception here, such as Exc_SeparatorsInText for text containing braces,
					// causes that word to be skipped.
					wa.write_data(s);
				}
				catch (Exception) {
				}
			}
			return wa.ToString();
		}

		internal void LoadFromString(String ss)
		{
			try {
				if (ss.Length != 0) {
					Read ra = new Read(ss, Settings.Default);
					// The count comes first; each following field is one word's record, which
					// Word.Read splits again.
					int n = ra.read(0);
					for(int i=0; i!=n; i++) {
						String s = ra.read_data();
						Word w = Word.Read(s);
						Add(w);
					}
				}
			} catch (Exception e) {
				// Any failure, such as a malformed record, stops loading and is shown in a message
				// box; words added before the failure stay in the list.
				MessageBox.Show(e.Message, Lang.MessageBoxCaption);
			}
		}
	}
}
