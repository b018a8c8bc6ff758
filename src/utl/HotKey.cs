/*
 * Registers system-wide hot keys against an owner form's window and raises HotKeyPressed with the
 * caller's string ID when Windows reports one. Each ID string becomes a global atom whose value is
 * the registration ID. Two dictionaries map string to atom and atom to HotKeyObject, and add and
 * remove keep them in step. The constructor installs the instance as an application message
 * filter, so PreFilterMessage sees WM_HOTKEY and maps its atom back to the string. OwnerForm must
 * be set before AddHotKey or RemoveHotKey, since both use its handle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace utl {
    // Class to represent hot key combos
    public class HotKey : IMessageFilter {
        // Type of delegate for HotKeyPressed event
        public delegate void HotKeyPressedEventHandler(string HotKeyID);
        // HotKeyPressed event
        public event HotKeyPressedEventHandler HotKeyPressed;
        // Owner form (for firing HotKeyPressed)
        private Form mForm;
        // List of all registered hot keys
        private Dictionary<short, HotKeyObject> mHotKeyList = new Dictionary<short, HotKeyObject>();
        // List to keep track of all the HotKeys that we create
        private Dictionary<string, short> mHotKeyIDList = new Dictionary<string, short>();

        // Private WinAPI interop
        [DllImport("user32", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
        private static extern int RegisterHotKey(IntPtr Hwnd, int ID, int Modifiers, int Key);
        [DllImport("user32", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
        private static extern int UnregisterHotKey(IntPtr Hwnd, int ID);
        /// <summary>
        /// For a string, the atom returned lies in the range 0xC000 to 0xFFFF, so it reads as a
        /// negative short; the same string added again returns the same atom with its reference
        /// count raised.
        /// </summary>
        [DllImport("kernel32", EntryPoint="GlobalAddAtomA", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
        private static extern short GlobalAddAtom(string IDString);
        [DllImport("kernel32", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)]
        private static extern short GlobalDeleteAtom(short Atom);
        // WndProc constant for the hot key message
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// RegisterHotKey binds each key to this form's Handle, so changing the form after keys are
        /// added leaves them registered on the old window.
        /// </summary>
        public Form OwnerForm {
            get { return mForm; }
            set { mForm = value; }
        }

        // Constructor
        public HotKey()
        {
            // WM_HOTKEY is posted to the thread's queue, so it passes through this filter while
            // the application's message loop runs.
            Application.AddMessageFilter(this);
        }

        // Class representing one hot key
        public class HotKeyObject
        {
            // Private fields
            private Keys mHotKey;
            private MODKEY mModifier;
            private string mHotKeyID;
            private short mAtomID;

            public Keys HotKey
            {
                get { return mHotKey; }
                set { mHotKey = value; }
            }
            public MODKEY Modifier
            {
                get { return mModifier; }
                set { mModifier = value; }
            }
            public string HotKeyID
            {
                get { return mHotKeyID; }
                set { mHotKeyID = value; }
            }
            public short AtomID
            {
                get { return mAtomID; }
                set { mAtomID = value; }
            }


            public HotKeyObject(Keys NewHotKey, MODKEY NewModifier, string NewHotKeyID)
            {
                mHotKey = NewHotKey;
                mModifier = NewModifier;
                mHotKeyID = NewHotKeyID;
            }
        }
        /// <summary>
        /// The values match the Win32 MOD_ flags and are passed unchanged to RegisterHotKey;
        /// combine them with |.
        /// </summary>
        public enum MODKEY {
            NONE = 0,
            ALT = 1,
            CONTROL = 2,
            SHIFT = 4,
            WIN = 8,
        }
        public class KEY {
            private Keys key;

            public Keys Key {
                get {
                    return key;
                }
                // A bare Alt (Menu), Ctrl or Shift press becomes Keys.None, which AddHotKey
                // ignores; the string constructor writes the field directly and skips this check.
                set {
                    key = value;
                    if( key == Keys.Menu ||  key == Keys.ControlKey ||  key == Keys.ShiftKey){
                        key = Keys.None;
                    }
                }
            }
            public MODKEY mod;

            public KEY() {
            }
            public KEY(string s) {
                this.serialize = s;
            }
            public static KEY Deserialize(string s) {
                return new KEY(s);
            }
            /// <summary>
            /// With no modifier held, Control is used, so pressing F5 alone yields Control + F5.
            /// </summary>
            public static KEY From_KeyDown(KeyEventArgs e) {
                int ModifierKeyCode = 0;
                if (e.Alt) ModifierKeyCode |= (int)MODKEY.ALT;
                if (e.Control) ModifierKeyCode |= (int)MODKEY.CONTROL;
                if (e.Shift) ModifierKeyCode |= (int)MODKEY.SHIFT;
                if( ModifierKeyCode == 0 ){
                    ModifierKeyCode = (int)MODKEY.CONTROL;
                }
                return new KEY { mod = (MODKEY)ModifierKeyCode, Key = e.KeyCode };
            }
            /// <summary>
            /// Maps the MODKEY flags onto WinForms Keys modifier bits, again falling back to
            /// Control when none are set.
            /// </summary>
            public void GetKeys(out Keys Modifiers, out Keys key) {
                key = this.key;
                Modifiers = Keys.None;
                if ((mod & MODKEY.ALT) != 0) Modifiers |= Keys.Alt;
                if ((mod & MODKEY.CONTROL) != 0) Modifiers |= Keys.Control;
                if ((mod & MODKEY.SHIFT) != 0) Modifiers |= Keys.Shift;
                if( Modifiers == Keys.None ){
                    Modifiers = Keys.Control;
                }
            }
            /// <summary>
            /// Modifiers always come in the order Control, Alt, Shift, whatever the order pressed:
            /// ALT|SHIFT with F2 gives "Alt + Shift + F2", and Key None gives "None".
            /// </summary>
            public override string ToString() {
                if (key == Keys.None) return key.ToString();
                string str = string.Empty;
                if ((mod & MODKEY.CONTROL) != 0) {
                    if (str.Length != 0) str += " + ";
                    str += Keys.Control.ToString();
                }
                if ((mod & MODKEY.ALT) != 0) {
                    if (str.Length != 0) str += " + ";
                    str += Keys.Alt.ToString();
                }
                if ((mod & MODKEY.SHIFT) != 0) {
                    if (str.Length != 0) str += " + ";
                    str += Keys.Shift.ToString();
                }
                if (str.Length != 0) str += " + ";
                str += key.ToString();
                return str;
            }
            /// <summary>
            /// Stores the two enums as integers separated by a comma: Ctrl+A is "65,2". Null or
            /// empty clears both fields. A value with no comma throws IndexOutOfRangeException, and
            /// a non-numeric part throws FormatException.
            /// </summary>
            public string serialize {
                get {
                    return ((int)key).ToString() + "," + ((int)mod).ToString();
                }
                set {
                    if (string.IsNullOrEmpty(value)) {
                        this.key = Keys.None;
                        this.mod = MODKEY.NONE;
                    } else {
                        string[] vals = value.Split(',');
                        this.key = (Keys)int.Parse(vals[0]);
                        this.mod = (MODKEY)int.Parse(vals[1]);
                    }
                }
            }
        }
        /// <summary>
        /// A duplicate ID or a key of None returns without error, and a mod of NONE is changed to
        /// CONTROL on the caller's own KEY object.
        /// </summary>
        public void AddHotKey(KEY key, string HotKeyID) {
            // Error checking
            if( mHotKeyIDList.ContainsKey( HotKeyID ) ) return;
            if( key.Key == Keys.None ) return;
            if( key.mod == MODKEY.NONE ){
                key.mod = MODKEY.CONTROL;
            }
            // Generate ID for the HotKey
            short ID = GlobalAddAtom(HotKeyID);
            // Both lists are filled before registering, so the failure path can undo everything
            // through RemoveHotKey.
            mHotKeyIDList.Add(HotKeyID, ID);
            // Add the hot key to the list maintained by the class
            mHotKeyList.Add(ID, new HotKeyObject(key.Key, key.mod, HotKeyID));
            // Register the hot key; a refused one is taken back out of the lists and thrown, with
            // the error read before RemoveHotKey's own native calls replace it.
            if (RegisterHotKey(mForm.Handle, ID, (int)mHotKeyList[ID].Modifier, (int)mHotKeyList[ID].HotKey) == 0) {
                System.ComponentModel.Win32Exception error = new System.ComponentModel.Win32Exception();
                RemoveHotKey(HotKeyID);
                throw error;
            }
        }

        /// <summary>
        /// Unknown IDs are ignored. The entry leaves both dictionaries before the key is
        /// unregistered and the atom deleted, and the results of those two calls are not checked.
        /// </summary>
        public void RemoveHotKey(string HotKeyID)
        {
            if( !mHotKeyIDList.ContainsKey(HotKeyID) ){
                return;
            }
            short ID = mHotKeyIDList[HotKeyID];
            mHotKeyIDList.Remove( HotKeyID );
            mHotKeyList.Remove(ID);
            UnregisterHotKey(mForm.Handle, ID);
            GlobalDeleteAtom(ID);
        }

        public void RemoveAllHotKeys()
        {
            // The IDs are copied first because RemoveHotKey removes entries from mHotKeyIDList,
            // which would break a foreach over it.
            List<string> hotKeys = new List<string>();
            foreach (KeyValuePair<string,short> item in mHotKeyIDList) {
                hotKeys.Add(item.Key);
            }
            for (int i = 0; i <= hotKeys.Count - 1; i++) {
                this.RemoveHotKey(hotKeys[i]);
            }
        }
        // IMessageFilter impl
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_HOTKEY) {
                if (HotKeyPressed != null) {
                    // The cast narrows WParam to 16 bits, recovering the short atom value used as
                    // the dictionary key.
                    HotKeyPressed(this.mHotKeyList[(short)(int)m.WParam].HotKeyID);
                }
            }
            return false; // Message not handled, pass it on to other filters
        }
    }
}
