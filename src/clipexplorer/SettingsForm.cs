/*
 * Runs the settings dialog: on Load it reads the autorun flag, the site list and two hotkeys, and
 * on closing it writes the site list back to Properties.Settings.Default.urls. The site list
 * travels through SITE.to_string and SITE.from_string in one of two forms: a '*'-separated
 * SArchive string for the stored setting, or XML for export and import files. Autorun is a value
 * named after the product under the current user's Run registry key, read and written through one
 * shared key handle. Hotkeys are written to settings on each key press, not on close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using utl;


namespace clipexplorer
{
	public partial class SettingsForm : Form
	{
		/// <summary>
		/// Opened writable once per form and shared by IsStartupItem and cbAutoRun_CheckedChanged.
		/// </summary>
		RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(
			@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

		public SettingsForm()
		{
			InitializeComponent();
		}

		private void SettingsForm_Load(object sender, EventArgs e)
		{
			// When this sets Checked to true, cbAutoRun_CheckedChanged fires and writes the same
			// executable path back to the registry.
			cbAutoRun.Checked = IsStartupItem;
			// The stored setting uses the SArchive form; a null or empty setting leaves the list
			// empty.
			string_to_urls(Properties.Settings.Default.urls, false);
			lbActivate.Text = HotKey.KEY.Deserialize(Properties.Settings.Default.ActivateHotKey).ToString();
			lbNavi.Text = HotKey.KEY.Deserialize(Properties.Settings.Default.NavigateClipboardHotKey).ToString();
		}

		private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close, so a list cleared by bnRemoveAll_Click is stored in its cleared
			// form.
			Properties.Settings.Default.urls = urls_to_string(false);
		}

		/// <summary>
		/// Keeps row order and reads column 0 as the name and column 1 as the URL.
		/// </summary>
		string urls_to_string(bool xml)
		{
			List<SITE> sites = new List<SITE>();
			foreach (ListViewItem it in urls.Items)
			{
				SITE site = new SITE();
				site.Checked = it.Checked;
				site.name = it.SubItems[0].Text;
				site.url = it.SubItems[1].Text;
				sites.Add(site);
			}
			return SITE.to_string(sites, xml);
		}
		/// <summary>
		/// Null or empty input changes nothing. Otherwise the rows are cleared before parsing, so
		/// input that fails partway leaves only the sites parsed before the error.
		/// </summary>
		void string_to_urls(string s, bool xml)
		{
			if (!string.IsNullOrEmpty(s))
			{
				urls.Items.Clear();
				List<SITE> sites = SITE.from_string(s, xml);
				foreach (SITE site in sites)
				{
					ListViewItem it = new ListViewItem(new string[] { site.name, site.url });
					it.Checked = site.Checked;
					urls.Items.Add(it);
				}
			}
		}

		#region autorun
		String AppName
		{
			get { return Application.ProductName; }
		}

		/// <summary>
		/// True only when the value is a string exactly equal to the running executable's path, so
		/// an entry that points to another path reads as false.
		/// </summary>
		Boolean IsStartupItem
		{
			get
			{
				Boolean result = false;
				Object readKey = rkApp.GetValue(AppName);
				if (readKey is String)
				{
					if ((readKey as String) == Application.ExecutablePath)
						result = true;
				}
				return result;
			}

		}

		private void cbAutoRun_CheckedChanged(object sender, EventArgs e)
		{
			if (cbAutoRun.Checked)
			{
				rkApp.SetValue(AppName, Application.ExecutablePath);
			}
			else
			{
				// Deletes only an entry that points to this executable; passing false keeps
				// DeleteValue from throwing when the value is missing.
				if (IsStartupItem) rkApp.DeleteValue(AppName, false);
			}

		}
		#endregion

		private void bnRemoveUrl_Click(object sender, EventArgs e)
		{
			if (urls.SelectedIndices.Count != 0)
			{
				if (MessageBox.Show(Resources.Lang.RemoveAsk, Resources.Lang.MessageBoxCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Indices are sorted and removed from the highest down, so each removal does
					// not shift the indices still to be removed.
					List<int> ids = new List<int>();
					foreach (int id in urls.SelectedIndices) ids.Add(id);
					ids.Sort();
					for (int i = ids.Count - 1; i != -1; i--)
						urls.Items.RemoveAt(ids[i]);
				}
			}
		}

		private void bnRemoveAll_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Resources.Lang.ResetToDefautAsk, Resources.Lang.MessageBoxCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				urls.Items.Clear();
				// Closing at once makes SettingsForm_FormClosing store the empty list.
				Close();
			}
		}

		private void bnAddUrl_Click(object sender, EventArgs e)
		{
			SITE site = new SITE();
			site.Checked = true;
			site.name = Resources.Lang.NewButtonName;
			ListViewItem it = new ListViewItem(new string[] { site.name, site.url });
			it.Checked = site.Checked;
			urls.Items.Add(it);
			// The new row is selected because EditUrl edits the first selected row. If the dialog
			// is cancelled, the row is removed again.
			urls.SelectedIndices.Clear();
			urls.SelectedIndices.Add(urls.Items.Count - 1);
			if (!EditUrl()) urls.Items.RemoveAt(urls.Items.Count - 1);
		}
		/// <summary>
		/// Edits the first selected row in a modal SiteForm and returns true only when it closes
		/// with OK. With no selection it returns false and shows nothing.
		/// </summary>
		bool EditUrl()
		{
			bool result = false;
			if (urls.SelectedIndices.Count != 0)
			{
				int id = urls.SelectedIndices[0];
				ListViewItem it = urls.Items[id];
				SiteForm siteForm = new SiteForm();
				siteForm.name = it.SubItems[0].Text;
				siteForm.url = it.SubItems[1].Text;
				if (siteForm.ShowDialog() == DialogResult.OK)
				{
					it.SubItems[0].Text = siteForm.name;
					it.SubItems[1].Text = siteForm.url;
					result = true;
				}
				siteForm.Dispose();
			}
			return result;
		}

		private void bnEditUrl_Click(object sender, EventArgs e)
		{
			EditUrl();
		}

		private void bnMoveUp_Click(object sender, EventArgs e)
		{
			if (urls.SelectedIndices.Count == 0) return;
			int id = urls.SelectedIndices[0];
			// The top item cannot move further up, and the guard in bnMoveDown_Click does the same
			// for the bottom item.
			if (id == 0) return;
			ListViewItem it = urls.Items[id];
			// Removing first and then inserting at id - 1 swaps the row with the one above it; for
			// example, id 3 becomes 2.
			urls.Items.RemoveAt(id);
			urls.Items.Insert(id - 1, it);
		}

		private void bnMoveDown_Click(object sender, EventArgs e)
		{
			if (urls.SelectedIndices.Count == 0) return;
			int id = urls.SelectedIndices[0];
			if (id == urls.Items.Count - 1) return;
			ListViewItem it = urls.Items[id];
			urls.Items.RemoveAt(id);
			urls.Items.Insert(id + 1, it);
		}

		private void tbActivate_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete with no modifier stores an empty KEY and so clears the hotkey. Any other
			// press, Ctrl+Delete included, is captured as the new hotkey.
			HotKey.KEY k = new HotKey.KEY();
			if (e.Modifiers != Keys.None || e.KeyCode != Keys.Delete)
				k = HotKey.KEY.From_KeyDown(e);
			lbActivate.Text = k.ToString();
			Properties.Settings.Default.ActivateHotKey = k.serialize;
			// Stops the key from reaching the read-only text box.
			e.SuppressKeyPress = true;
		}

		private void tbNavi_KeyDown(object sender, KeyEventArgs e)
		{
			HotKey.KEY k = new HotKey.KEY();
			if (e.Modifiers != Keys.None || e.KeyCode != Keys.Delete)
				k = HotKey.KEY.From_KeyDown(e);
			lbNavi.Text = k.ToString();
			// Like tbActivate_KeyDown, but for the clipboard-navigation hotkey.
			Properties.Settings.Default.NavigateClipboardHotKey = k.serialize;
			e.SuppressKeyPress = true;
		}

		private void urls_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

		private void bnExport_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog sd = new SaveFileDialog();
				sd.AddExtension = true;
				sd.DefaultExt = "xml";
				sd.Filter = Application.ProductName + " (*.xml)|*.xml";
				if (sd.ShowDialog() == DialogResult.OK)
				{
					// Exports in the XML form, which bnImport_Click reads back.
					string s = urls_to_string(true);
					File.WriteAllText(sd.FileName, s);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Resources.Lang.MessageBoxCaption);
			}
		}

		private void bnImport_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog od = new OpenFileDialog();
				od.DefaultExt = "xml";
				od.Filter = Application.ProductName + " (*.xml)|*.xml";
				if (od.ShowDialog() == DialogResult.OK)
				{
					string s = File.ReadAllText(od.FileName);
					string_to_urls(s, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Resources.Lang.MessageBoxCaption);
			}
		}

		private void urls_KeyDown(object sender, KeyEventArgs e)
		{

		}
	}

	/// <summary>
	/// One site row. An empty name marks it as a separator.
	/// </summary>
	internal class SITE
	{
		internal bool separator { get { return name == ""; } }
		internal bool Checked;
		internal string name;
		internal string url;

		/// <summary>
		/// Leaves Checked false and both strings null.
		/// </summary>
		internal SITE()
		{

		}
		internal SITE(string _name, string _url)
		{
			name = _name;
			url = _url;
			Checked = true;
		}

		/// <summary>
		/// The field order here must match read: Checked, name, url.
		/// </summary>
		internal void write(SArchive.Write wr)
		{
			wr.write(Checked, false);
			wr.write(name, "");
			wr.write(url, "");
		}

		internal void read(SArchive.Read rd)
		{
			Checked = rd.read(false);
			name = rd.read("");
			url = rd.read("");
		}

		internal static string to_string(List<SITE> list, bool xml)
		{
			// Produces Sites/site elements with checked, name and url attributes. Checked is
			// written as "True" or "False", which Boolean.Parse in from_string accepts.
			if (xml)
			{
				System.Xml.XmlDocument d = new System.Xml.XmlDocument();
				System.Xml.XmlElement root = d.CreateElement("Sites");
				foreach (SITE site in list)
				{
					System.Xml.XmlElement e = d.CreateElement("site");
					System.Xml.XmlAttribute a;
					a = d.CreateAttribute("checked");
					a.InnerText = site.Checked.ToString();
					e.Attributes.Append(a);
					a = d.CreateAttribute("name");
					a.InnerText = site.name;
					e.Attributes.Append(a);
					a = d.CreateAttribute("url");
					a.InnerText = site.url;
					e.Attributes.Append(a);
					root.AppendChild(e);
				}
				d.AppendChild(root);
				return d.InnerXml;
			}
			else
			{
				// An outer archive holds the count, followed by each site serialized into its own
				// archive and stored as one data field.
				SArchive.Write wr = new SArchive.Write(new SArchive.Settings('*'));
				wr.write(list.Count, 0);
				foreach (SITE site in list)
				{
					SArchive.Write wrr = new SArchive.Write(new SArchive.Settings('*'));
					site.write(wrr);
					wr.write_data(wrr.ToString());
				}
				return wr.ToString();
			}
		}
		/// <summary>
		/// Any exception is shown in a message box, and the sites parsed before it are still
		/// returned. A missing XML attribute leaves that field at its default.
		/// </summary>
		internal static List<SITE> from_string(string all, bool xml)
		{
			List<SITE> list = new List<SITE>();
			try
			{
				if (xml)
				{
					System.Xml.XmlDocument d = new System.Xml.XmlDocument();
					// With no resolver, LoadXml does not fetch external DTDs or entities.
					d.XmlResolver = null;
					d.LoadXml(all);
					System.Xml.XmlNodeList ns = d.GetElementsByTagName("site");
					foreach (System.Xml.XmlNode n in ns)
					{
						SITE site = new SITE();
						System.Xml.XmlNode a;
						a = n.Attributes.GetNamedItem("checked"); if (a != null) site.Checked = Boolean.Parse(a.InnerText);
						a = n.Attributes.GetNamedItem("name"); if (a != null) site.name = a.InnerText;
						a = n.Attributes.GetNamedItem("url"); if (a != null) site.url = a.InnerText;
						list.Add(site);
					}
				}
				else
				{
					SArchive.Read rd = new SArchive.Read(all, new SArchive.Settings('*'));
					int ItemsCount = rd.read(0);
					// Reads exactly as many nested records as the leading count states, in the
					// order to_string wrote them.
					for (int i = 0; i != ItemsCount; i++)
					{
						SArchive.Read rdr = new SArchive.Read(rd.read_data(), new SArchive.Settings('*'));
						SITE site = new SITE();
						site.read(rdr);
						list.Add(site);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Resources.Lang.MessageBoxCaption);
			}
			return list;
		}
	}
}
