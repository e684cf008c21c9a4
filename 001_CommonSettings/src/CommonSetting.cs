/*
 * Keeps login IDs, passwords and FTP credentials for several services in one binary file under the
 * user's roaming application-data folder. The constructor builds the folder path, creates the
 * folder if needed and calls Load, which deserializes a Settings object and copies its strings
 * into the private fields. Each value is held twice as StringCrypt ciphertext, once in a private
 * field and once in the Settings object. Property getters decrypt the private field, and setters
 * encrypt the new value into both copies. Save serializes only the Settings object, so a new value
 * reaches disk only after a setter call followed by Save.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Security.Cryptography;

namespace CommonSettings
{
    /// <summary>
    /// 共通設定クラス
    /// </summary>
    public class CommonSetting
    {
        /// <summary>
        /// 保存用
        /// </summary>
        private Settings set = new Settings();

        /// <summary>
        /// 設定ファイル保存パス
        /// </summary>
        private string filepath = "";

        /// <summary>
        /// 設定ファイル名
        /// </summary>
        private string filename = "setting";

        /// <summary>
        /// RSSログイン ID
        /// </summary>
        private string r_login_id = "";

        /// <summary>
        /// RSSログイン Pass
        /// </summary>
        private string r_login_pass = "";

        /// <summary>
        /// RSSユーザ ID
        /// </summary>
        private string r_user_id = "";

        /// <summary>
        /// RSSユーザ Pass
        /// </summary>
        private string r_user_pass = "";

        /// <summary>
        /// Y!ジャパン ID
        /// </summary>
        private string y_japan_id = "";

        /// <summary>
        /// Y!ジャパン Pass
        /// </summary>
        private string y_japan_pass = "";

        /// <summary>
        /// アメブロ ID
        /// </summary>
        private string a_id = "";

        /// <summary>
        /// アメブロ Pass
        /// </summary>
        private string a_pass = "";

        /// <summary>
        /// Bloguru ID
        /// </summary>
        private string b_id = "";

        /// <summary>
        /// Bloguru Pass
        /// </summary>
        private string b_pass = "";

        /// <summary>
        /// Gree ID
        /// </summary>
        private string g_id = "";

        /// <summary>
        /// Gree Pass
        /// </summary>
        private string g_pass = "";

        /// <summary>
        /// Gree Sequenceky
        /// </summary>
        private string g_skey = "";

        /// <summary>
        /// Ameba Pigg ID
        /// </summary>
        private string p_id = "";

        /// <summary>
        /// Ameba Pigg Pass
        /// </summary>
        private string p_pass = "";

        /// <summary>
        /// Seesaa ID
        /// </summary>
        private string s_id = "";

        /// <summary>
        /// Seesaa Pass
        /// </summary>
        private string s_pass = "";

        /// <summary>
        /// Cocolog ID
        /// </summary>
        private string c_id = "";

        /// <summary>
        /// Cocolog Pass
        /// </summary>
        private string c_pass = "";

        /// <summary>
        /// RSS FTPアカウント
        /// </summary>
        private string r_ftp_account = "";

        /// <summary>
        /// RSS FTPパスワード
        /// </summary>
        private string r_ftp_pass = "";

        /// <summary>
        ///  Y!ジャパンFTPアカウント
        /// </summary>
        private string y_ftp_account = "";

        /// <summary>
        /// Y!ジャパンFTPパスワード
        /// </summary>
        private string y_ftp_pass = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommonSetting()
        {
            // The path ends with a backslash so that filename can be appended by plain
            // concatenation. With the default name, the file is "setting" inside this folder, with
            // no extension.
            filepath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\JIVE\\";
            // The folder is created here because Save opens the file with FileMode.Create, which
            // can create a missing file but not a missing folder.
            if (!Directory.Exists(filepath)) Directory.CreateDirectory(filepath);
            // Because the constructor loads, every new instance starts from what is on disk. An
            // exception other than SerializationException thrown while reading the file propagates
            // out of the constructor.
            Load();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
           
           // Writes the Settings object, not the private fields, and replaces the whole file,
           // since FileMode.Create truncates an existing one. The setters keep both copies equal,
           // so the saved values are the ones the getters return.
           SaveToBinaryFile(set, filepath + filename);

          

        }

        /// <summary>
        /// 読み込み
        /// </summary>
        public void Load()
        {

            // With no file, set keeps its current contents. For a new instance those are all empty
            // strings, so every getter returns an empty string.
            if (File.Exists(filepath + filename))
            {
                try
                {
                    // When a file exists, its contents replace set, so values changed through
                    // setters since the last Save are lost if Load is called again. A file naming
                    // any type other than Settings is rejected by SettingsBinder with a
                    // SerializationException, which the catch below handles.
                    set = (Settings)LoadFromBinaryFile(filepath + filename);
                }
                catch (SerializationException)
                {
                    // A damaged file leaves the empty settings; the next Save writes a new one.
                }
              }

            // The private fields receive the ciphertext exactly as stored. Nothing is decrypted
            // here; decryption happens in each getter, so a damaged value fails only when its
            // property is read.
            r_login_id = set.r_login_id;
            r_login_pass = set.r_login_pass;
            r_user_id = set.r_user_id;
            r_user_pass = set.r_user_pass;
            y_japan_id = set.y_japan_id;
            y_japan_pass = set.y_japan_pass;
            a_id = set.a_id;
            a_pass = set.a_pass;
            b_id = set.b_id;
            b_pass = set.b_pass;
            g_id = set.g_id;
            g_pass = set.g_pass;
            g_skey = set.g_skey;
            p_id = set.p_id;
            p_pass = set.p_pass;
            s_id = set.s_id;
            s_pass = set.s_pass;
            c_id = set.c_id;
            c_pass = set.c_pass;
            r_ftp_account = set.r_ftp_account;
            r_ftp_pass = set.r_ftp_pass;
            y_ftp_account = set.y_ftp_account;
            y_ftp_pass = set.y_ftp_pass;

        }

        /// <summary>
        /// Opens the file read-only and deserializes one object graph, with SettingsBinder deciding
        /// which type each serialized type name maps to.
        /// </summary>
        private object LoadFromBinaryFile(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryFormatter bf = new BinaryFormatter();
            // Without this binder, the formatter would resolve whatever type names the file
            // contains; with it, only Settings is accepted.
            bf.Binder = new SettingsBinder();
            object obj;
            try
            {
                obj = bf.Deserialize(fs);
            }
            finally
            {
                // The finally block closes the stream even when Deserialize throws, so a failed
                // load does not leave the file open and in the way of a later Save.
                fs.Close();
            }
            return obj;
        }

        /// <summary>
        /// No binder is set here. The type name written comes from obj's actual type, and it must
        /// equal Settings' full name for LoadFromBinaryFile to read it back.
        /// </summary>
        private void SaveToBinaryFile (object obj, string path) 
        {
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            BinaryFormatter bf = new BinaryFormatter();
            try
            {
                bf.Serialize(fs, obj);
            }
            finally
            {
                // The stream is closed whether or not Serialize succeeds, so the file handle is
                // always released.
                fs.Close();
            }
        }

        /// <summary>
        /// 設定ファイルから復元できる型を保存用クラスに限定する
        /// </summary>
        private sealed class SettingsBinder : SerializationBinder
        {
            /// <summary>
            /// Only the type name is compared and assemblyName is ignored. A file written by
            /// another build of the assembly is therefore not rejected here, as long as Settings
            /// keeps its namespace and name.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Settings).FullName) return typeof(Settings);
                // Throwing SerializationException, rather than returning null, sends control into
                // Load's catch block. The file is then treated like a damaged one, and the empty
                // or current settings are kept.
                throw new SerializationException("Unexpected type in settings file: " + typeName);
            }
        }

        /// <summary>
        /// RSSログインID
        /// </summary>
        public string R_login_id
        {
            get
            {
                // Decrypts on every read. An empty field returns an empty string without using the
                // cipher, while a field holding text that is not valid ciphertext makes
                // StringCrypt.Decrypt throw here.
                return StringCrypt.Decrypt(r_login_id);
            }

            set
            {
                // The key and IV are fixed, so both Encrypt calls produce the same text and the
                // field stays equal to its Settings copy. A null or empty value is stored as an
                // empty string and reads back as empty.
                r_login_id = StringCrypt.Encrypt(value);
                // Only the in-memory Settings object changes here; nothing is written to disk
                // until Save.
                set.r_login_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// RSSログインPass
        /// </summary>
        public string R_login_pass
        {
            get
            {
                return StringCrypt.Decrypt(r_login_pass);
            }

            set
            {
                r_login_pass = StringCrypt.Encrypt(value);
                set.r_login_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// RSSユーザ ID
        /// </summary>
        public string R_user_id
        {
            get
            {
                return StringCrypt.Decrypt(r_user_id);
            }

            set
            {
                r_user_id = StringCrypt.Encrypt(value);
                // For example, a four-character ID is 8 bytes in UTF-16. Padding takes it to 16
                // bytes, so 24 Base-64 characters are stored here and in the saved file.
                set.r_user_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// RSSユーザ Pass
        /// </summary>
        public string R_user_pass
        {
            get
            {
                return StringCrypt.Decrypt(r_user_pass);
            }

            set
            {
                r_user_pass = StringCrypt.Encrypt(value);
                set.r_user_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Y!ジャパン ID
        /// </summary>
        public string Y_japan_id
        {
            get
            {
                // Reads the private field rather than set, so it returns the result of the last
                // setter call or Load even before anything is saved.
                return StringCrypt.Decrypt(y_japan_id);
            }

            set
            {
                y_japan_id = StringCrypt.Encrypt(value);
                set.y_japan_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Y!ジャパン Pass
        /// </summary>
        public string Y_japan_pass
        {
            get
            {
                return StringCrypt.Decrypt(y_japan_pass);
            }

            set
            {
                y_japan_pass = StringCrypt.Encrypt(value);
                set.y_japan_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// アメブロ ID
        /// </summary>
        public string A_id
        {
            get
            {
                return StringCrypt.Decrypt(a_id);
            }

            set
            {
                a_id = StringCrypt.Encrypt(value);
                set.a_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// アメブロ Pass
        /// </summary>
        public string A_pass
        {
            get
            {
                return StringCrypt.Decrypt(a_pass);
            }

            set
            {
                a_pass = StringCrypt.Encrypt(value);
                set.a_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Bloguru ID
        /// </summary>
        public string B_id
        {
            get
            {
                return StringCrypt.Decrypt(b_id);
            }

            set
            {
                b_id = StringCrypt.Encrypt(value);
                set.b_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Bloguru Pass
        /// </summary>
        public string B_pass
        {
            get
            {
                return StringCrypt.Decrypt(b_pass);
            }

            set
            {
                b_pass = StringCrypt.Encrypt(value);
                set.b_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Gree ID
        /// </summary>
        public string G_id
        {
            get
            {
                return StringCrypt.Decrypt(g_id);
            }

            set
            {
                g_id = StringCrypt.Encrypt(value);
                set.g_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Gree Pass
        /// </summary>
        public string G_pass
        {
            get
            {
                return StringCrypt.Decrypt(g_pass);
            }

            set
            {
                g_pass = StringCrypt.Encrypt(value);
                set.g_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Gree Skey
        /// </summary>
        public string G_skey
        {
            get
            {
                // The key goes through the same encrypt and decrypt round trip as the IDs and
                // passwords, so the same rules for empty and null values apply.
                return StringCrypt.Decrypt(g_skey);
            }

            set
            {
                g_skey = StringCrypt.Encrypt(value);
                set.g_skey = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// アメーバPigg ID
        /// </summary>
        public string P_id
        {
            get
            {
                return StringCrypt.Decrypt(p_id);
            }

            set
            {
                p_id = StringCrypt.Encrypt(value);
                set.p_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// アメーバPigg Pass
        /// </summary>
        public string P_pass
        {
            get
            {
                return StringCrypt.Decrypt(p_pass);
            }

            set
            {
                p_pass = StringCrypt.Encrypt(value);
                set.p_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Seesaa ID
        /// </summary>
        public string S_id
        {
            get
            {
                return StringCrypt.Decrypt(s_id);
            }

            set
            {
                s_id = StringCrypt.Encrypt(value);
                set.s_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Seesaa Pass
        /// </summary>
        public string S_pass
        {
            get
            {
                return StringCrypt.Decrypt(s_pass);
            }

            set
            {
                s_pass = StringCrypt.Encrypt(value);
                set.s_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Cocolog ID
        /// </summary>
        public string C_id
        {
            get
            {
                return StringCrypt.Decrypt(c_id);
            }

            set
            {
                c_id = StringCrypt.Encrypt(value);
                set.c_id = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Cocolog Pass
        /// </summary>
        public string C_pass
        {
            get
            {
                return StringCrypt.Decrypt(c_pass);
            }

            set
            {
                c_pass = StringCrypt.Encrypt(value);
                set.c_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// RSS FTPアカウント
        /// </summary>
        public string R_ftp_account
        {
            get
            {
                return StringCrypt.Decrypt(r_ftp_account);
            }

            set
            {
                // Each setter writes only its own pair of fields, so setting one value never
                // changes another. Fields that are never set stay as empty strings in the saved
                // file.
                r_ftp_account = StringCrypt.Encrypt(value);
                set.r_ftp_account = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// RSS FTPパスワード
        /// </summary>
        public string R_ftp_pass
        {
            get
            {
                return StringCrypt.Decrypt(r_ftp_pass);
            }

            set
            {
                r_ftp_pass = StringCrypt.Encrypt(value);
                set.r_ftp_pass = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        ///  Y!ジャパンFTPアカウント
        /// </summary>
        public string Y_ftp_account
        {
            get
            {
                return StringCrypt.Decrypt(y_ftp_account);
            }

            set
            {
                y_ftp_account = StringCrypt.Encrypt(value);
                set.y_ftp_account = StringCrypt.Encrypt(value);
            }
        }

        /// <summary>
        /// Y!ジャパンFTPパスワード
        /// </summary>
        public string Y_ftp_pass
        {
            get
            {
                return StringCrypt.Decrypt(y_ftp_pass);
            }

            set
            {
                // A value set here lives only in this instance. Another CommonSetting instance
                // sees it only after Save, followed by that instance being constructed or calling
                // Load.
                y_ftp_pass = StringCrypt.Encrypt(value);
                set.y_ftp_pass = StringCrypt.Encrypt(value);
            }
        }
    }

    /// <summary>
    /// 保存用
    /// </summary>
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// RSSログインID
        /// </summary>
        public string r_login_id = "";

        /// <summary>
        /// RSSログイン Pass
        /// </summary>
        public string r_login_pass = "";

        /// <summary>
        /// RSSユーザ ID
        /// </summary>
        public string r_user_id = "";

        /// <summary>
        /// RSSユーザ Pass
        /// </summary>
        public string r_user_pass = "";

        /// <summary>
        /// Y!ジャパン ID
        /// </summary>
        public string y_japan_id = "";

        /// <summary>
        /// Y!ジャパンPass
        /// </summary>
        public string y_japan_pass = "";

        /// <summary>
        /// アメブロ ID
        /// </summary>
        public string a_id = "";

        /// <summary>
        /// アメブロ Pass
        /// </summary>
        public string a_pass = "";

        /// <summary>
        /// Bloguru ID
        /// </summary>
        public string b_id = "";

        /// <summary>
        /// Bloguru Pass
        /// </summary>
        public string b_pass = "";

        /// <summary>
        /// GreeID
        /// </summary>
        public string g_id = "";

        /// <summary>
        /// Gree Pass
        /// </summary>
        public string g_pass = "";

        /// <summary>
        /// Gree Skey
        /// </summary>
        public string g_skey = "";

        /// <summary>
        /// アメーバPigg ID
        /// </summary>
        public string p_id = "";

        /// <summary>
        /// アメーバPigg Pass
        /// </summary>
        public string p_pass = "";

        /// <summary>
        /// Seesaa ID
        /// </summary>
        public string s_id = "";

        /// <summary>
        /// Seesaa Pass
        /// </summary>
        public string s_pass = "";

        /// <summary>
        /// Cocolog ID
        /// </summary>
        public string c_id = "";

        /// <summary>
        /// Cocolog Pass
        /// </summary>
        public string c_pass = "";

        /// <summary>
        /// RSS FTPアカウント
        /// </summary>
        public string r_ftp_account = "";

        /// <summary>
        /// RSS FTPパスワード
        /// </summary>
        public string r_ftp_pass = "";

        /// <summary>
        /// Y!ジャパンFTPアカウント
        /// </summary>
        public string y_ftp_account = "";

        /// <summary>
        /// Y!ジャパンFTPパスワード
        /// </summary>
        public string y_ftp_pass = "";
    }
}
