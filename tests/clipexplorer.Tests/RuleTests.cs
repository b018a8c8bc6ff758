/*
 * Unit tests pin down the behaviour the program's stored data relies on: the SArchive Write/Read
 * record text, the Words history list, SITE list serialization, hotkey capture and parsing, and
 * URL detection. Each test builds its input in memory and checks the exact text or values that
 * come back. The one test that can raise a message box arranges through Ui.OnModal for the box to
 * be closed before the call that opens it, so the test does not block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;
using SArchive;

namespace clipexplorer.Tests
{
    /// <summary>The rules that the jobs rest on: settings and history text, sites, hotkeys.</summary>
    public class RuleTests
    {
        [Fact]
        public void SArchive_WritesDefaultsAsEmptyFieldsAndGroupsTextWithTheSeparator()
        {
            Write w = new Write(SArchive.Settings.Default);
            // Each write takes a value and its default; a value equal to its default is written as
            // an empty field, so 0 with default 0 gives just the separator.
            w.write(5, 0);
            w.write(0, 0);
            // Text containing the separator is wrapped in braces, so "a;b" becomes "{a;b};" rather
            // than two fields.
            w.write("a;b", "");
            w.write(true, false);
            Assert.Equal("5;;{a;b};1;", w.ToString());

            // Reading passes the default again: an empty field yields that default, so the second
            // field comes back as 7, not 0.
            Read r = new Read(w.ToString(), SArchive.Settings.Default);
            Assert.Equal(5, r.read(0));
            Assert.Equal(7, r.read(7));
            Assert.Equal("a;b", r.read(""));
            Assert.True(r.read(false));
            // A shorter record reads its missing tail as defaults.
            Assert.Equal("none", r.read("none"));
            Assert.Equal(3L, r.read(3L));

            // A record of nothing but defaults is expected to serialize as empty text, not as a
            // row of bare separators.
            Write all = new Write(SArchive.Settings.Default);
            all.write(0, 0);
            all.write("", "");
            Assert.Equal("", all.ToString());
        }

        [Fact]
        public void SArchive_NestsRecordsByWriteData()
        {
            Write inner = new Write(SArchive.Settings.Default);
            inner.write("x;y", "");
            inner.write(2, 0);
            Write outer = new Write(SArchive.Settings.Default);
            // write_data puts the whole inner record, braces and trailing separator included,
            // inside one outer group.
            outer.write_data(inner.ToString());
            outer.write("z", "");
            Assert.Equal("{{x;y};2;};z;", outer.ToString());

            Read r = new Read(outer.ToString(), SArchive.Settings.Default);
            // read_data is called before r.read, so it consumes the first group and r then
            // continues at "z".
            Read back = new Read(r.read_data(), SArchive.Settings.Default);
            Assert.Equal("z", r.read(""));
            Assert.Equal("x;y", back.read(""));
            Assert.Equal(2, back.read(0));
        }

        [Fact]
        public void SArchive_RefusesBracketsInTextAndUnmatchedGroups()
        {
            Write w = new Write(SArchive.Settings.Default);
            Assert.Throws<Exc_SeparatorsInText>(() => w.write("a{b", ""));
            Assert.Throws<Exc_SeparatorsInText>(() => w.write("a}b", ""));
            // Both malformed texts fail when the Read is constructed, before any field is read.
            Assert.Throws<SerializationException>(() => new Read("{a;b;", SArchive.Settings.Default));
            Assert.Throws<SerializationException>(() => new Read("a};b", SArchive.Settings.Default));
        }

        [Fact]
        public void Words_MatchIgnoringCaseAndCountOnlyOnTheSameSite()
        {
            Words w = new Words();
            w.Add("Haus", "DE", true);
            // "haus" matches "Haus" ignoring case, so the count rises to 2 while the stored
            // spelling stays "Haus".
            w.Add("haus", "DE", false);
            Assert.Equal(1, w.Count);
            Assert.Equal("Haus", w[0].Text);
            Assert.Equal(2, w[0].N);

            // On a different site the site is replaced but the count is not raised.
            w.Add("HAUS", "EN", false);
            Assert.Equal(2, w[0].N);
            Assert.Equal("EN", w[0].btn);

            w.Add("Baum", "DE", true);
            // With false the word keeps its place behind "Baum" but, now on site EN, still counts
            // to 3; the later call with true raises it to 4 and brings it to the front.
            w.Add("haus", "EN", false);
            Assert.Equal("Baum", w[0].Text);
            w.Add("haus", "EN", true);
            Assert.Equal("Haus", w[0].Text);
            Assert.Equal(4, w[0].N);
        }

        [Fact]
        public void Words_SortPutsTheSiteFirstThenByCount()
        {
            Words w = new Words();
            w.Add("e", "G", true);
            w.Add("e", "G", true);
            w.Add("e", "G", true);
            w.Add("b", "EN", true);
            w.Add("a", "DE", true);
            w.Add("c", "DE", true);
            w.Add("c", "DE", true);
            w.Add("d", "EN", true);
            w.Add("d", "EN", true);
            // Worked order: DE words first by count (c 2, a 1), then the rest by count regardless
            // of site (e 3, d 2, b 1).
            w.Sort("DE");
            Assert.Equal(new[] { "c", "a", "e", "d", "b" }, new[] { w[0].Text, w[1].Text, w[2].Text, w[3].Text, w[4].Text });
        }

        [Fact]
        public void Words_SaveAndLoadKeepWordsCountsAndSites()
        {
            Words w = new Words();
            w.Add("x;y", "DE", true);
            w.Add("x;y", "DE", true);
            w.Add("z", "", true);
            Words back = new Words();
            back.LoadFromString(w.SaveToString());
            Assert.Equal(2, back.Count);
            // The most recently added word, "z", is expected at index 0 after the round trip, and
            // its empty site is kept.
            Assert.Equal("z", back[0].Text);
            Assert.Equal("", back[0].btn);
            Assert.Equal("x;y", back[1].Text);
            Assert.Equal(2, back[1].N);
            Assert.Equal("DE", back[1].btn);

            // Loading empty text is expected to leave the current words in place rather than clear
            // them.
            back.LoadFromString("");
            Assert.Equal(2, back.Count);
        }

        static List<SITE> Sites()
        {
            SITE off = new SITE("B", "http://127.0.0.1:8/b?q=%clip%");
            off.Checked = false;
            // A site with empty name and URL is expected to read back as a separator; the
            // unchecked site checks that the flag survives.
            return new List<SITE> { new SITE("A", "http://127.0.0.1:8/a?x=1&q=%clip%"), new SITE("", ""), off };
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Site_ListsRoundTripWithSeparatorsAndUncheckedSites(bool xml)
        {
            List<SITE> back = SITE.from_string(SITE.to_string(Sites(), xml), xml);
            Assert.Equal(3, back.Count);
            Assert.Equal("http://127.0.0.1:8/a?x=1&q=%clip%", back[0].url);
            Assert.True(back[0].Checked);
            Assert.True(back[1].separator);
            Assert.Equal("B", back[2].name);
            Assert.False(back[2].Checked);
        }

        [Fact]
        public void Site_BadXmlKeepsTheSitesReadBeforeIt()
        {
            string box = null;
            // The hook is set before from_string because the message box it raises is modal and
            // would block the call.
            Ui.OnModal(m => m.GetType().Name == "MessageBoxForm", m => { box = m.Text; m.Close(); });
            List<SITE> read = SITE.from_string(
                "<Sites><site checked=\"True\" name=\"A\" url=\"u\"/><site checked=\"maybe\" name=\"B\"/></Sites>", true);
            Assert.Equal("A", Assert.Single(read).name);
            Assert.Equal(Resources.Lang.MessageBoxCaption, box);
        }

        [Fact]
        public void HotKey_FromKeyDownDefaultsToControlAndDropsBareModifiers()
        {
            utl.HotKey.KEY k = utl.HotKey.KEY.From_KeyDown(new KeyEventArgs(Keys.Shift | Keys.Alt | Keys.Control | Keys.F));
            Assert.Equal("Control + Alt + Shift + F", k.ToString());
            // 70 is the value of Keys.F, the first part of the serialized form.
            Assert.Equal("70,7", k.serialize);

            // A key pressed with no modifier is expected to be given Control.
            Assert.Equal("Control + F", utl.HotKey.KEY.From_KeyDown(new KeyEventArgs(Keys.F)).ToString());
            Assert.Equal(Keys.None, utl.HotKey.KEY.From_KeyDown(new KeyEventArgs(Keys.Menu | Keys.Alt)).Key);
            Assert.Equal(Keys.None, utl.HotKey.KEY.From_KeyDown(new KeyEventArgs(Keys.ShiftKey | Keys.Shift)).Key);
            Assert.Equal("None", utl.HotKey.KEY.From_KeyDown(new KeyEventArgs(Keys.ControlKey | Keys.Control)).ToString());
        }

        [Fact]
        public void HotKey_SerializedTextRoundTripsAndEmptyTextIsNoKey()
        {
            Assert.Equal("70,6", new utl.HotKey.KEY("70,6").serialize);
            utl.HotKey.KEY none = new utl.HotKey.KEY("");
            Assert.Equal(Keys.None, none.Key);
            Assert.Equal(utl.HotKey.MODKEY.NONE, none.mod);
            Keys mods, key;
            // A zero in the modifier part is expected to come back from GetKeys as Control.
            new utl.HotKey.KEY("65,0").GetKeys(out mods, out key);
            Assert.Equal(Keys.Control, mods);
            Assert.Equal(Keys.A, key);
        }

        [Fact]
        public void Url_IsUrlOnlyForAbsoluteAddresses()
        {
            // An absolute address counts as a URL even with a space in it; a plain word, empty
            // text and null do not.
            Assert.True(URL.IsUrl("http://127.0.0.1:8/a b"));
            Assert.False(URL.IsUrl("Haus"));
            Assert.False(URL.IsUrl(""));
            Assert.False(URL.IsUrl(null));
        }
    }
}
