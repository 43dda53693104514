using System;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace Backup
{
    #region Variable declaration
    /// <summary>
    /// Data access for the Server, Remote, Site and Settings tables over one SQLite connection. The
    /// connection is opened in the constructor and stays open for the life of the object. The
    /// command, adapter, parameter and table fields are replaced on every call, so one instance
    /// should not be used from two threads at once.
    /// </summary>
    class cBaza
    {
        
        private SQLiteConnection conBackupData;

        
        private SQLiteDataAdapter daServer;

        
        private SQLiteCommand komServer;
        private SQLiteParameter pIdServer;
        private SQLiteParameter pOldName;
        private SQLiteParameter pName;
        private SQLiteParameter pAddress;
        private SQLiteParameter pUsername;
        private SQLiteParameter pPassword;
        private DataTable dtServer;

        
        private SQLiteDataAdapter daServerId;
        private SQLiteParameter pIdServerSite;
        private DataTable dtServerId;

        
        private SQLiteDataAdapter daServerName;
        private SQLiteParameter pNameServerSite;
        private DataTable dtServerName;

        
        private SQLiteDataAdapter daSite;

        
        private SQLiteCommand komSite;
        private SQLiteParameter pIdSite;
        private SQLiteParameter pIdSiteServer;
        private SQLiteParameter pIdSiteRemote;
        private SQLiteParameter pOldDomen;
        private SQLiteParameter pDomen;
        private SQLiteParameter pEmail;
        private DataTable dtSite;
        private SQLiteParameter pIme;

        
        private SQLiteDataAdapter daRemote;

        
        private SQLiteCommand komRemote;
        private SQLiteParameter pIdRemote;
        private SQLiteParameter pOldNameRemote;
        private SQLiteParameter pNameRemote;
        private SQLiteParameter pPort;
        private SQLiteParameter pUsernameRemote;
        private DataTable dtRemote;
        private SQLiteParameter pPasswordRemote;
        private SQLiteParameter pDirectory;

        
        private SQLiteDataAdapter daSettings;

        
        private SQLiteCommand komSettings;
        private DataTable dtSettings;
        private SQLiteParameter pVrednost;
        private SQLiteParameter pPromenjiva;

        
        private SQLiteDataAdapter daRemoteId;
        private SQLiteParameter pIdRemoteSite;
        private DataTable dtRemoteId;

        
        private SQLiteDataAdapter daRemoteName;
        private SQLiteParameter pNameRemoteSite;
        private DataTable dtRemoteName;

        // jezik aplikacije
        private string lang;


        #endregion 

        #region Constructor
        /// <summary>
        /// Opens BackupData.db inside the given folder. For path "C:\Backup" the connection string
        /// becomes "data source =C:\Backup\BackupData.db". A path that already ends in a backslash
        /// gives a doubled separator.
        /// </summary>
        public cBaza(string path)
        {
            // If the open fails, only a debug line is written and the object is still returned.
            // Every later method then works against a connection that is not open, and its own
            // catch handles the resulting error.
            try
            {
                // putanja do baze
                string sDataSource = "data source =" + path + "\\BackupData.db";

                //uklanja prazna mesta na pocetku i kraju skup.toString()
                sDataSource.Trim();


                // instanciranje konekcije za rad sa bazom
                // prosledjuje se putanja i ime baze
                conBackupData = new SQLiteConnection(sDataSource.ToString());

                // otvaranje konekcije ka bazi
                conBackupData.Open();

            }
            catch (SQLiteException ex)
            {
                // ispis poruke u slucaju greske
                Debug.WriteLine(ex.Message);
            }
            catch (Exception exc)
            {
                // ispis poruke u slucaju greske
                Debug.WriteLine(exc.Message);
            }
        }
        #endregion

        #region SELECT SQL Metode

        /// <summary>
        /// Metoda koja prikuplja podatke sa Server tabele 
        /// </summary>
        /// <returns>Vraca data tabelu sa svim podacima iz Server tabele</returns>
        public DataTable SelectServer()
        {
            // A new table is made on each call. A table returned earlier keeps its rows, and a
            // later call does not refill it.
            dtServer = new DataTable();
            daServer = new SQLiteDataAdapter();
            komServer = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komServer.Connection = conBackupData;

            // Errors here are shown to the user in a message box, in the exception's own text and
            // not in the chosen language.
            try
            {
                // izvrsenje upita
                komServer.CommandText = "select * from Server order by Address";

                // zaduzena za izvrsenje SELECT upita
                daServer.SelectCommand = komServer;

                // popunjavanje tabele podacima koji su izvuceni iz tabele
                daServer.Fill(dtServer);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // The command is disposed, but the connection stays open because the other methods
            // share it.
            komServer.Dispose();

            // Callers must check for null. An empty Server table and a failed query both return
            // null instead of an empty table.
            if (dtServer.Rows.Count == 0)
                return null;
            else
                return dtServer;

        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa tabele Settings 
        /// </summary>
        /// <returns>Vraca data tabelu sa svim podacima iz Settings tabele</returns>
        public DataTable SelectSettings()
        {
            // Settings is read in full and has no filter. Each row pairs a setting name with its
            // value, as UpdateSettings addresses them.
            dtSettings = new DataTable();
            daSettings = new SQLiteDataAdapter();
            komSettings = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSettings.Connection = conBackupData;

            // A failure shows a message box and leaves the table empty, which then leads to a null
            // return.
            try
            {
                // izvrsenje upita
                komSettings.CommandText = "select * from Settings";

                // zaduzena za izvrsenje SELECT upita
                daSettings.SelectCommand = komSettings;

                // popunjavanje tabele podacima koji su izvuceni iz tabele
                daSettings.Fill(dtSettings);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // The command is disposed, but the connection stays open for the other calls.
            komSettings.Dispose();

            // Callers must check for null. No settings rows and a failed read look the same.
            if (dtSettings.Rows.Count == 0)
                return null;
            else
                return dtSettings;

        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Site tabele 
        /// </summary>
        /// <returns>Vraca data tabelu sa svim podacima iz Site tabele</returns>

        public DataTable SelectSite()
        {
            // This rebuilds the same shared fields that SelectSite2 and the Site insert, update
            // and delete methods use.
            dtSite = new DataTable();
            daSite = new SQLiteDataAdapter();
            komSite = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSite.Connection = conBackupData;

            // Unlike the Server selects, a failure here is only written to the debug output and
            // the user sees nothing.
            try
            {
                // izvrsenje upita
                komSite.CommandText = "select * from Site";

                // zaduzena za izvrsenje SELECT upita
                daSite.SelectCommand = komSite;

                // popunjavanje tabele podacima koji su izvuceni iz tabele
                daSite.Fill(dtSite);
            }
            catch (SQLiteException ex)
            {
                Debug.WriteLine(ex.Message);
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komSite.Dispose();

            // Callers must check for null. An empty table and a failed query both give null.
            if (dtSite.Rows.Count == 0)
                return null;
            else
                return dtSite;
        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Site tabele, uz korisceenje INNER Join metode za vezu sa Remote i Server tabelom
        /// </summary>
        /// <returns>Vraca data tabelu sa svim podacima iz Site tabele</returns>
        public DataTable SelectSite2()
        {
            // This reuses the dtSite, daSite and komSite fields of SelectSite. A table returned
            // earlier by either method is not changed, because a new one is made here.
            dtSite = new DataTable();
            daSite = new SQLiteDataAdapter();
            komSite = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSite.Connection = conBackupData;

            // Errors only reach the debug output. After a failure the caller gets an empty table,
            // not null.
            try
            {
                // izvrsenje upita
                komSite.CommandText = @"SELECT Server.Name as [Server Name], Remote.Name AS [Remote Server], Site.Domen, Site.Email, Site.ImeKorisnika AS [Username]
                                      FROM  Site INNER JOIN
                                      Server ON Site.IdServer = Server.IdServer INNER JOIN
                                      Remote ON Site.IdRemote = Remote.IdRemote";

                // zaduzena za izvrsenje SELECT upita
                daSite.SelectCommand = komSite;

                // popunjavanje tabele podacima koji su izvuceni iz tabele
                daSite.Fill(dtSite);
            }
            catch (SQLiteException ex)
            {
                Debug.WriteLine(ex.Message);
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komSite.Dispose();

            // Unlike SelectSite, this always returns a table and never null, even with zero rows.
            return dtSite;
        }

        /// <summary>
        /// Metoda koja prikuplja podatke iz Remote tabele
        /// </summary>
        /// <returns>Vraca data tabelu sa svim podacima iz Remote tabele</returns>
        public DataTable SelectRemote()
        {
            // Remote rows are read in table order, with no ORDER BY.
            dtRemote = new DataTable();
            daRemote = new SQLiteDataAdapter();
            komRemote = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komRemote.Connection = conBackupData;

            // Errors only reach the debug output.
            try
            {
                // izvrsenje upita
                komRemote.CommandText = "select * from Remote";

                // zaduzena za izvrsenje SELECT upita
                daRemote.SelectCommand = komRemote;

                // popunjavanje tabele podacima koji su izvuceni iz tabele
                daRemote.Fill(dtRemote);
            }
            catch (SQLiteException ex)
            {
                Debug.WriteLine(ex.Message);
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komRemote.Dispose();

            // Callers must check for null. An empty table and a failed query both give null.
            if (dtRemote.Rows.Count == 0)
                return null;
            else
                return dtRemote;

        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Server upita filtriranih selektovanim idServer-om.
        /// </summary>
        /// <param name="idServer">Id koji nam sluzi sa filtriranje rezultata SQL upita</param>
        /// <returns>Vraca data tabelu sa svim podacima iz Server tabele koji zadovoljavaju filtraciju</returns>
        public DataTable selectIdServer(string idServer)
        {
            // This shares dtServerId, daServerId and komServer with SelectSiteByIdServer and the
            // Server write methods.
            dtServerId = new DataTable();
            daServerId = new SQLiteDataAdapter();
            komServer = new SQLiteCommand();
            // The single unnamed parameter binds to the one "?" in the query. The id arrives as a
            // string, and SQLite compares it using the affinity of the idServer column.
            pIdServerSite = new SQLiteParameter();

            // Failures show a message box. The caller then gets an empty table, never null.
            try
            {
                //link na konekciju
                komServer.Connection = conBackupData;

                //prosledjuje parametre SQL-u
                pIdServerSite.Value = idServer;

                // upit koji se izvrsava u degi
                komServer.CommandText = "select * from Server where idServer=? ";

                // dodela promenjive SQL upitu
                komServer.Parameters.Add(pIdServerSite);

                // poziv metode SELECT
                daServerId.SelectCommand = komServer;

                //popunjavanje tabele sa dobijenim rezulatima SQL upita
                daServerId.Fill(dtServerId);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komServer.Dispose();

            // This returns an empty table when no server has that id. Callers test Rows.Count, not
            // null.
            return dtServerId;

        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Site upita filtriranih selektovanim idRemote-om.
        /// </summary>
        /// <param name="idRemote">Id koji nam sluzi sa filtriranje rezultata SQL upita</param>
        /// <returns>Vraca data tabelu sa svim podacima iz Site tabele koji zadovoljavaju filtraciju</returns>
        public DataTable SelectSiteByIdRemote(string idRemote)
        {
           
            // This shares dtRemoteId, daRemoteId and komRemote with selectIdRemote. The returned
            // table is new on every call.
            dtRemoteId = new DataTable();
            daRemoteId = new SQLiteDataAdapter();
            komRemote = new SQLiteCommand();
            // The one positional parameter fills the single "?" placeholder.
            pIdRemoteSite = new SQLiteParameter();
            // It lists the sites that point at a given remote. A count above zero shows the remote
            // is still in use by some site.
            try
            {
                //link na konekciju
                komRemote.Connection = conBackupData;

                //prosledjuje parametre SQL-u
                pIdRemoteSite.Value = idRemote;

                // upit koji se izvrsava u degi
                komRemote.CommandText = "select * from Site where idRemote=? ";

                // dodela promenjive SQL upitu
                komRemote.Parameters.Add(pIdRemoteSite);

                // poziv metode SELECT
                daRemoteId.SelectCommand = komRemote;

                //popunjavanje tabele sa dobijenim rezulatima SQL upita
                daRemoteId.Fill(dtRemoteId);
            }
            catch (SQLiteException ex)
            {
                // Failures show a message box, and the table is returned empty.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // The command is disposed, but the connection stays open.
            komRemote.Dispose();

            // This returns an empty table, not null, when no site uses this remote.
            return dtRemoteId;
        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Site upita filtriranih selektovanim idServer-om.
        /// </summary>
        /// <param name="idServer">Id koji nam sluzi sa filtriranje rezultata SQL upita</param>
        /// <returns>Vraca data tabelu sa svim podacima iz Site tabele koji zadovoljavaju filtraciju</returns>
        public DataTable SelectSiteByIdServer(string idServer)
        {
            // This reuses the dtServerId field of selectIdServer. Calling it replaces that field,
            // but a table already handed out keeps its rows.
            dtServerId = new DataTable();
            daServerId = new SQLiteDataAdapter();
            komServer = new SQLiteCommand();
            // The one positional parameter fills the single "?" placeholder.
            pIdServerSite = new SQLiteParameter();
            // It lists the sites that point at a given server. A count above zero shows the server
            // is still referenced.
            try
            {
                //link na konekciju
                komServer.Connection = conBackupData;

                //prosledjuje parametre SQL-u
                pIdServerSite.Value = idServer;

                // upit koji se izvrsava u degi
                komServer.CommandText = "select * from Site where idServer=? ";

                // dodela promenjive SQL upitu
                komServer.Parameters.Add(pIdServerSite);

                // poziv metode SELECT
                daServerId.SelectCommand = komServer;

                //popunjavanje tabele sa dobijenim rezulatima SQL upita
                daServerId.Fill(dtServerId);
            }
            catch (SQLiteException ex)
            {
                // Failures show a message box, and the table is returned empty.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // The command is disposed, but the connection stays open.
            komServer.Dispose();

            // This returns an empty table, not null, when no site uses this server.
            return dtServerId;

        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Remote upita filtrirano selektovanim idRemote-om.
        /// </summary>
        /// <param name="idRemote">Id koji nam sluzi sa filtriranje rezultata SQL upita</param>
        /// <returns>Vraca data tabelu sa svim podacima iz Remote tabele koji zadovoljavaju filtraciju</returns>
        public DataTable selectIdRemote(string idRemote)
        {
            // This reuses the dtRemoteId field shared with SelectSiteByIdRemote.
            dtRemoteId = new DataTable();
            daRemoteId = new SQLiteDataAdapter();
            komRemote = new SQLiteCommand();
            // The one positional parameter fills the single "?" placeholder.
            pIdRemoteSite = new SQLiteParameter();
            // It reads the remote with this id. The id is passed as a string.
            try
            {
                //link na konekciju
                komRemote.Connection = conBackupData;

                //prosledjuje parametre SQL-u
                pIdRemoteSite.Value = idRemote;

                // upit koji se izvrsava u degi
                komRemote.CommandText = "select * from Remote where idRemote=? ";

                // dodela promenjive SQL upitu
                komRemote.Parameters.Add(pIdRemoteSite);

                // poziv metode SELECT
                daRemoteId.SelectCommand = komRemote;

                //popunjavanje tabele sa dobijenim rezulatima SQL upita
                daRemoteId.Fill(dtRemoteId);
            }
            catch (SQLiteException ex)
            {
                // Failures show a message box, and the table is returned empty.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komRemote.Dispose();

            // This returns an empty table, not null, when the id does not exist.
            return dtRemoteId;

        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Server upita filtirano selektovanim imenom servera.
        /// </summary>
        /// <param name="nameServer">Ime koje nam sluzi sa filtriranje rezultata SQL upita</param>
        /// <returns>Vraca data tabelu sa svim podacima iz Server tabele koji zadovoljavaju filtraciju</returns>
        public DataTable selectNameServer(string nameServer)
        {
            // The match on Name is exact, with no trimming. It can return several rows if names
            // repeat.
            dtServerName = new DataTable();
            daServerName = new SQLiteDataAdapter();
            komServer = new SQLiteCommand();
            // The one positional parameter fills the single "?" placeholder.
            pNameServerSite = new SQLiteParameter();
            // Failures show a message box, and the table is returned empty.
            try
            {
                //link na konekciju
                komServer.Connection = conBackupData;

                //prosledjuje parametre SQL-u
                pNameServerSite.Value = nameServer;

                // upit koji se izvrsava u degi
                komServer.CommandText = "select * from Server where Name=? ";

                // dodela promenjive SQL upitu
                komServer.Parameters.Add(pNameServerSite);

                // poziv metode SELECT
                daServerName.SelectCommand = komServer;

                //popunjavanje tabele sa dobijenim rezulatima SQL upita
                daServerName.Fill(dtServerName);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komServer.Dispose();

            // This returns an empty table, not null, when no server has that name.
            return dtServerName;
        }

        /// <summary>
        /// Metoda koja prikuplja podatke sa Remote upita filtrirano selektovanim imenom.
        /// </summary>
        /// <param name="nameRemote">Ime koje nam sluzi sa filtriranje rezultata SQL upita</param>
        /// <returns>Vraca data tabelu sa svim podacima iz Remote tabele koji zadovoljavaju filtraciju</returns>
        public DataTable selectNameRemote(string nameRemote)
        {
            dtRemoteName = new DataTable();
            daRemoteName = new SQLiteDataAdapter();
            komRemote = new SQLiteCommand();
            // The one positional parameter fills the single "?" placeholder.
            pNameRemoteSite = new SQLiteParameter();
            // Failures show a message box, and the table is returned empty.
            try
            {
                //link na konekciju
                komRemote.Connection = conBackupData;

                //prosledjuje parametre SQL-u
                pNameRemoteSite.Value = nameRemote;

                // upit koji se izvrsava u degi
                komRemote.CommandText = "select * from Remote where Name=? ";

                // dodela promenjive SQL upitu
                komRemote.Parameters.Add(pNameRemoteSite);

                // poziv metode SELECT
                daRemoteName.SelectCommand = komRemote;

                //popunjavanje tabele sa dobijenim rezulatima SQL upita
                daRemoteName.Fill(dtRemoteName);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // The command is disposed, but the connection stays open.
            komRemote.Dispose();

            // This returns an empty table, not null, when no remote has that name.
            return dtRemoteName;

        }
        #endregion

        #region UPDATE SQL Metode

        /// <summary>
        /// Updatuje zadate izmenjene podatke u Server tabeli 
        /// </summary>
        /// <param name="oldName">Stara vrednost u polju Name u Server tabeli</param>
        /// <param name="name">Nova vrednost u polju Name u Server tabeli</param>
        /// <param name="address">Nova vrednost u polju Address u Server tabeli</param>
        /// <param name="username">Nova vrednost u polju Username u Server tabeli</param>
        /// <param name="password">Nova vrednost u polju Password u Server tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void UpdateServer(string oldName, string name, string address, string username, string password, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //          KOM server deklaracija komande za manipulaciju podacima u server tabeli 
            komServer = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komServer.Connection = conBackupData;


            // instanciranje instance klase
            pOldName = new SQLiteParameter();
            // The parameters are positional "?" ones, so they are matched only by the order of the
            // Add calls below, not by their names.
            pName = new SQLiteParameter();
            pAddress = new SQLiteParameter();
            pUsername = new SQLiteParameter();
            pPassword = new SQLiteParameter();


            // prosledjivanje vrednosti parametrima
            pName.Value = name;
            // Setting the Value properties in any order is harmless. Only the order of
            // Parameters.Add matters.
            pAddress.Value = address;
            pUsername.Value = username;
            pPassword.Value = password;
            // oldName is the key. Every Server row with this Name is rewritten, not only one.
            pOldName.Value = oldName;

            //  SQL UPDATE komanda
            komServer.CommandText = "Update Server set Name = ?, Address=?, Username=?, Password = ? where Name = ? ";

            // dodela promenjivih SQL upitu
            komServer.Parameters.Add(pName);
            // The order must be Name, Address, Username, Password and then oldName, to match the
            // five "?" from left to right. Swapping any two would write values into the wrong
            // columns.
            komServer.Parameters.Add(pAddress);
            komServer.Parameters.Add(pUsername);
            komServer.Parameters.Add(pPassword);
            // oldName is added last because its "?" sits in the WHERE clause at the end of the
            // statement.
            komServer.Parameters.Add(pOldName);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;


            // try-catch blok za detekciju greske gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komServer.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je update izvrsen
                switch (lang)
                {
                    // Success is reported only when exactly one row changed. If two rows share the
                    // old name, both are updated and the message still says nothing changed.
                    case "en":
                        // The English branch tests ikom == 1 and the Serbian branch tests ikom !=
                        // 1, but both show success only for exactly one row.
                        if (ikom == 1) MessageBox.Show("Data changed");
                        else
                            MessageBox.Show("Data is not changed.");
                        // Any language code other than "en" or "sr" shows no message at all, even
                        // though the update still ran.
                        break;
                    // The Serbian branch puts the failure message first because it tests ikom !=
                    // 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu izmenjeni.");
                        else
                            MessageBox.Show("Podaci su izmenjeni!");
                        break;
                    // An unknown language falls through silently.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A constraint or SQL error shows the database message, in the database's own
                // wording and not in the chosen language.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komServer.Dispose();

        }

        /// <summary>
        /// Updatuje zadate izmenjene podatke u Site tabeli 
        /// </summary>
        /// <param name="oldDomen">Stara vrednost u polju Domen u Site tabeli</param>
        /// <param name="domen">Nova vrednost u polju Domen u Site tabeli</param>
        /// <param name="idServer">Nova vrednost u polju IdServer u Site tabeli</param>
        /// <param name="idRemote">Nova vrednost u polju IdRemote u Site tabeli</param>
        /// <param name="email">Nova vrednost u polju Email u Site tabeli</param>
        /// <param name="ime">Nova vrednost u polju ImeKorisnika u Site tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void UpdateSite(string oldDomen, string domen, string idServer, string idRemote, string email, string ime, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komSite deklaracija komande za manipulaciju podacima u site tabeli
            komSite = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSite.Connection = conBackupData;


            // instanciranje instance klase
            pOldDomen = new SQLiteParameter();
            // These five fields are positional: only the order of the Add calls decides which "?"
            // each one fills.
            pDomen = new SQLiteParameter();
            pIdSiteRemote = new SQLiteParameter();
            pIdSiteServer = new SQLiteParameter();
            pEmail = new SQLiteParameter();
            pIme = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pIdSiteServer.Value = idServer;
            // The ids arrive as strings, and SQLite converts them using the column affinity.
            pIdSiteRemote.Value = idRemote;
            pDomen.Value = domen;
            pEmail.Value = email;
            // oldDomen is the key. Every Site row with that Domen is rewritten.
            pOldDomen.Value = oldDomen;
            pIme.Value = ime;

            // SQL UPDATE komanda
            komSite.CommandText = "update Site set IdServer=?,IdRemote=?,Domen = ?, Email = ?, ImeKorisnika = ? where Domen = ? ";
           
            // dodela promenjivih SQL upitu
            komSite.Parameters.Add(pIdSiteServer);
            // The order must be IdServer, IdRemote, Domen, Email, ImeKorisnika and then oldDomen,
            // matching the six "?" in the statement.
            komSite.Parameters.Add(pIdSiteRemote);
            komSite.Parameters.Add(pDomen);
            komSite.Parameters.Add(pEmail);
            komSite.Parameters.Add(pIme);
            // oldDomen goes last because its "?" is in the WHERE clause.
            komSite.Parameters.Add(pOldDomen);

             //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju greske gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komSite.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je update izvrsen
                switch (lang)
                {
                    // Only a result of exactly one row counts as success. Zero rows, or several
                    // rows sharing the domain, give the "not modified" message.
                    case "en":
                        if (ikom == 1) MessageBox.Show("The data have been modified!");
                        else
                            MessageBox.Show("The data is not modified.");
                        break;
                    // The Serbian check is inverted in form but means the same: exactly one row is
                    // success.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu izmenjeni.");
                        else
                            MessageBox.Show("Podaci su izmenjeni!");
                        break;
                    // An unknown language shows no message, even though the update still ran.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // As in UpdateServer, a SQL error is shown in the database's own wording, and
                // ikom stays 0.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komSite.Dispose();

        }

        /// <summary>
        /// Updatuje zadate izmenjene podatke u Remote tabeli 
        /// </summary>
       /// <param name="name">Nova vrednost u polju Name u Remote tabeli</param>
       /// <param name="port">Nova vrednost u polju Port u Remote tabeli</param>
       /// <param name="username">Nova vrednost u polju Username u Remote tabeli</param>
       /// <param name="pass">Nova vrednost u polju Password u Remote tabeli</param>
       /// <param name="dir">Nova vrednost u polju Directory u Remote tabeli</param>
       /// <param name="oldName">Stara vrednost u polju Name u Remote tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void UpdateRemote(string name, string port, string username, string pass, string dir, string oldName, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komRemote deklaracija komande za manipulaciju podacima u remote tabeli 
            komRemote = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komRemote.Connection = conBackupData;


            // instanciranje instance klase
            pNameRemote = new SQLiteParameter();
            // These are positional parameters, so their Add order must follow the SET list, with
            // oldName last.
            pPort = new SQLiteParameter();
            pUsernameRemote = new SQLiteParameter();
            pPasswordRemote = new SQLiteParameter();
            pDirectory = new SQLiteParameter();
            pOldNameRemote=new SQLiteParameter();
           


            // prosledjivanje vrednosti parametrima
            pNameRemote.Value = name;
            // The port is passed as a string, and SQLite stores or converts it according to the
            // Port column affinity.
            pPort.Value = port;
            pUsernameRemote.Value = username;
            pPasswordRemote.Value = pass;
            pDirectory.Value = dir;
            // oldName is the key. Every Remote row with that Name is rewritten.
            pOldNameRemote.Value = oldName;
            

            //  SQL UPDATE komanda
            komRemote.CommandText = "update Remote set Name =?, Port=?, Username=?, Password=?, Directory = ? where Name = ? ";

             // dodela promenjivih SQL upitu
            komRemote.Parameters.Add(pNameRemote);
            // The order must be Name, Port, Username, Password, Directory and then oldName,
            // matching the six "?" from left to right.
            komRemote.Parameters.Add(pPort);
            komRemote.Parameters.Add(pUsernameRemote);
            komRemote.Parameters.Add(pPasswordRemote);
            komRemote.Parameters.Add(pDirectory);
            // oldName goes last because its "?" is in the WHERE clause.
            komRemote.Parameters.Add(pOldNameRemote);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju greske gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komRemote.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je update izvrsen
                switch (lang)
                {
                    // Only exactly one changed row counts as success. Several rows sharing oldName
                    // count as a failure message.
                    case "en":
                        if (ikom == 1) MessageBox.Show("The data have been modified!");
                        else
                            MessageBox.Show("The data is not modified.");
                        break;
                    // The Serbian branch has the same rule, with the test written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu izmenjeni.");
                        else
                            MessageBox.Show("Podaci su izmenjeni!");
                        break;
                    // An unknown language shows no message.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A SQL error is shown to the user in the database's own wording.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komRemote.Dispose();

        }
        #endregion

        #region INSERT SQL metode

        /// <summary>
        /// Insertuje podatke u Server tabelu
        /// </summary>
        /// <param name="name">Vrednost kojoj se insertuje u Name u Server tabeli</param>
        /// <param name="address">Vrednost kojoj se insertuje Address kolona u Server tabeli</param>
        /// <param name="username">Vrednost kojoj se insertuje Username kolona u Server tabeli</param>
        /// <param name="password">Vrednost kojoj se insertuje Password kolona u Server tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void InsertServer(string name, string address, string username, string password, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komServer deklaracija komande za insert, delete, update ...u/iz server tabele
            komServer = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komServer.Connection = conBackupData;


            // instanciranje instance klase
            pIdServer = new SQLiteParameter();
            // Only the named parameters added by AddWithValue below are bound to the statement.
            // These parameter objects are not added to the command.
            pName = new SQLiteParameter();
            pAddress = new SQLiteParameter();
            pUsername = new SQLiteParameter();
            pPassword = new SQLiteParameter();


            // prosledjivanje vrednosti parametrima
            pName.Value = name;
            // These Value assignments do not reach the command. The AddWithValue calls below are
            // what carry the values.
            pAddress.Value = address;
            pUsername.Value = username;
            pPassword.Value = password;

            //INSERT komanda
            komServer.CommandText = "Insert into Server values (NULL,@Name,@Address,@Username,@Password)";

            //dodela promenjivima
            komServer.Parameters.AddWithValue("@Name", name);
            // Named parameters bind by name, so unlike the "?" methods, the order of these calls
            // does not matter. Each name must still match its "@" marker in the statement.
            komServer.Parameters.AddWithValue("@Address", address);
            komServer.Parameters.AddWithValue("@Username", username);
            komServer.Parameters.AddWithValue("@Password", password);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;


            // try-catch blok za detekciju greske gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komServer.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je insert u server tabelu izvrsen
                switch (lang)
                {
                    // A successful insert affects exactly one row, which gives the success
                    // message.
                    case "en":
                        if (ikom == 1) MessageBox.Show("Data were entered!");
                        else
                            MessageBox.Show("Data not entered");
                        break;
                    // The Serbian branch has the same rule, written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu upisani");
                        else
                            MessageBox.Show("Podaci su upisani!");
                        break;
                    // An unknown language shows no message, even though the insert still ran.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // Errors such as a constraint violation are shown to the user in the database's
                // own wording.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komServer.Dispose();

        }

        /// <summary>
        /// Insertuje podatke u Site tabelu 
        /// </summary>
        /// <param name="siteServer">Vrednost kojoj se insertuje IdServer u Site tabeli</param>
        /// <param name="siteRemote">Vrednost kojoj se insertuje IdRemote u Site tabeli</param>
        /// <param name="domen">Vrednost kojoj se insertuje Domen u Site tabeli</param>
        /// <param name="email">Vrednost kojoj se insertuje Email u Site tabeli</param>
        /// <param name="username">Vrednost kojoj se insertuje ImeKorisnika u Site tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void InsertSite(string siteServer, string siteRemote, string domen, string email, string username, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komSite deklaracija komande za insert, delete, update podataka iz site tabele
            komSite = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSite.Connection = conBackupData;


            // instanciranje instance klase
            pIdSite = new SQLiteParameter();
            // These are positional parameters for the five "?" after the leading NULL.
            pIdSiteServer = new SQLiteParameter();
            pIdSiteRemote = new SQLiteParameter();
            pDomen = new SQLiteParameter();
            pEmail = new SQLiteParameter();
            // pUsername holds the value for the ImeKorisnika column, the fifth "?".
            pUsername = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pIdSiteServer.Value = siteServer;
            // The ids arrive as strings. No check is made here that the server or remote exists.
            pIdSiteRemote.Value = siteRemote;
            pDomen.Value = domen;
            pEmail.Value = email;
            // The order of the Value assignments does not matter. Only the Add order below decides
            // the binding.
            pUsername.Value = username;

            //INSERT komanda
            komSite.CommandText = "insert into Site values (NULL,?,?,?,?,?)";

            // prosledjivanje vrednosti parametrima
            komSite.Parameters.Add(pIdSiteServer);
            // The Add order must be IdServer, IdRemote, Domen, Email and then the username,
            // matching the "?" from left to right.
            komSite.Parameters.Add(pIdSiteRemote);
            komSite.Parameters.Add(pDomen);
            komSite.Parameters.Add(pEmail);
            komSite.Parameters.Add(pUsername);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju gresaka gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komSite.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je insert u site tabelu izvrsen
                switch (lang)
                {
                    // One inserted row counts as success.
                    case "en":
                        if (ikom == 1) MessageBox.Show("Data were entered!");
                        else
                            MessageBox.Show("Data not entered");
                        break;
                    // The Serbian branch has the same rule, written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu upisani");
                        else
                            MessageBox.Show("Podaci su upisani!");
                        break;
                    // An unknown language shows no message.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A SQL error skips the switch, so the database's own message is shown instead.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komSite.Dispose();

        }

        /// <summary>
        /// Insertuje podatke u Remote tabelu
        /// </summary>
        /// <param name="name">Vrednost kojoj se insertuje Name u Remote tabeli</param>
        /// <param name="port">Vrednost kojoj se insertuje Port u Remote tabeli</param>
        /// <param name="username">Vrednost kojoj se insertuje Username u Remote tabeli</param>
        /// <param name="password">Vrednost kojoj se insertuje Password u Remote tabeli</param>
        /// <param name="directory">Vrednost kojoj se insertuje Directory u Remote tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void InsertRemote(string name, string port, string username, string password, string directory, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komRemote deklaracija komande za insert, delete, update podataka iz Remote tabele
            komRemote = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komRemote.Connection = conBackupData;


            // instanciranje instance klase
            pIdRemote = new SQLiteParameter();
            // All six columns are bound as "?" parameters, including the first one.
            pNameRemote = new SQLiteParameter();
            pPort = new SQLiteParameter();
            pUsernameRemote = new SQLiteParameter();
            pPasswordRemote = new SQLiteParameter();
            pDirectory = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pIdRemote.Value = null;            
            // The first parameter is given null, so the first column is written as NULL. This does
            // the same job as the literal NULL in the other inserts.
            pNameRemote.Value = name;
            // The port is passed as a string and stored according to the column affinity.
            pPort.Value = port;
            pUsernameRemote.Value = username;
            pPasswordRemote.Value = password;
            pDirectory.Value = directory;

            //INSERT komanda
            komRemote.CommandText = "insert into Remote values (?,?,?,?,?,?)";

            // prosledjivanje vrednosti parametrima
            komRemote.Parameters.Add(pIdRemote);
            // The Add order must follow the table's column order exactly, because the "?"
            // placeholders are unnamed.
            komRemote.Parameters.Add(pNameRemote);
            komRemote.Parameters.Add(pPort);
            komRemote.Parameters.Add(pUsernameRemote);
            komRemote.Parameters.Add(pPasswordRemote);
            komRemote.Parameters.Add(pDirectory);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju gresaka gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komRemote.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je insert u remote tabelu izvrsen
                switch (lang)
                {
                    // One inserted row counts as success.
                    case "en":
                        if (ikom == 1) MessageBox.Show("Data were entered!");
                        else
                            MessageBox.Show("Data not entered");
                        break;
                    // The Serbian branch has the same rule, written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu upisani");
                        else
                            MessageBox.Show("Podaci su upisani!");
                        break;
                    // An unknown language shows no message.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A SQL error is shown to the user in the database's own wording.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komRemote.Dispose();

        }
        #endregion

        #region Metode za ubacivanje u tabele Options

        /// <summary>
        /// Metoda koja menja kolonu Vrednost u Settings tabeli
        /// </summary>
        /// <param name="vrednost">Nova vrednost podesavanja</param>
        /// <param name="promenjiva">Ime podesavanja koje se menja</param>
        /// <returns>Broj izmenjenih redova</returns>
        public int UpdateSettings(string vrednost, string promenjiva)
        {
            // The -1 is overwritten with 0 before the query runs. So a failure and a missing
            // setting both return 0, and only a successful match returns a positive count.
            int ikom=-1;

            //komSettings deklaracija komande za update podataka u Settings tabeli
            komSettings = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSettings.Connection = conBackupData;


            // instanciranje instance klase
            pVrednost = new SQLiteParameter();
            // vrednost carries the new value and promenjiva carries the setting name, so any
            // setting can be updated this way.
            pPromenjiva = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pVrednost.Value = vrednost;
            // The order matters here too: the first "?" is Vrednost and the second is the
            // Promenjiva key.
            pPromenjiva.Value = promenjiva;

            //UPDATE komanda
            komSettings.CommandText = "UPDATE Settings SET Vrednost=? WHERE Promenjiva=?";

            // prosledjivanje vrednosti parametrima
            komSettings.Parameters.Add(pVrednost);
            // The value is added first and the key second, following the statement.
            komSettings.Parameters.Add(pPromenjiva);

            //promenjiva za izmenu red u tabeli
             ikom = 0;

            // try-catch blok za detekciju gresaka gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                 ikom = komSettings.ExecuteNonQuery();
                
            }
            catch (SQLiteException ex)
            {
                // Errors reach only the debug output. The caller sees them only as a return of 0.
                Debug.WriteLine(ex.Message);
            }
            catch (Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }

            // brise komandu iz memorije
            komSettings.Dispose();

            // vraca da li je izvrsena komanda
            return ikom;
        }
        #endregion

        #region DELETE metode

        /// <summary>
        /// Brise podatke u Server tabeli
        /// </summary>
        /// <param name="name">Uslovljava brisanje u koloni Name u Server tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void DeleteServer(string name, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komServer deklaracija komande za insert, delete, update podataka iz Server tabele
            komServer = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komServer.Connection = conBackupData;


            // instanciranje instance klase
            pName = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pName.Value = name;

            //DELETE komanda
            komServer.CommandText = "delete from Server where Name = ?";

            // prosledjivanje vrednosti parametrima
            komServer.Parameters.Add(pName);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju gresaka gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komServer.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je brisanje iz server tabele izvrseno
                switch (lang)
                {
                    // Exactly one deleted row counts as success. Deleting several servers with the
                    // same name gives the "not deleted" message even though they are gone.
                    case "en":
                        if (ikom == 1) MessageBox.Show("Data deleted!");
                        else
                            MessageBox.Show("Data is not deleted");
                        break;
                    // The Serbian branch has the same rule, written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu obrisani");
                        else
                            MessageBox.Show("Podaci su obrisani!");
                        break;
                    // An unknown language shows no message, even though the delete still ran.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A SQL error, such as one raised by a constraint, is shown to the user.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komServer.Dispose();

        }

        /// <summary>
        /// Brise podatke u Site tabeli
        /// </summary>
        /// <param name="domen">Uslovljava brisanje u koloni Domen u Site tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void DeleteSite(string domen, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komSite deklaracija komande za insert, delete, update podataka iz Site tabele
            komSite = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komSite.Connection = conBackupData;


            // instanciranje instance klase
            pDomen = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pDomen.Value = domen;

            //DELETE komanda
            komSite.CommandText = "delete from Site where Domen = ?";

            // prosledjivanje vrednosti parametrima
            komSite.Parameters.Add(pDomen);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju gresaka gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komSite.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je brisanje iz site tabele izvrseno
                switch (lang)
                {
                    // Exactly one deleted row counts as success. Several rows sharing the domain
                    // are all deleted, but the failure message is shown.
                    case "en":
                        if (ikom == 1) MessageBox.Show("The data have been deleted!");
                        else
                            MessageBox.Show("The data is not deleted.");
                        break;
                    // The Serbian branch has the same rule, written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu obrisani.");
                        else
                            MessageBox.Show("Podaci su obrisani!");
                        break;
                    // An unknown language shows no message.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A SQL error is shown to the user.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komSite.Dispose();
        }

        /// <summary>
        /// Brise podatke u Remote tabeli
        /// </summary>
        /// <param name="name">Uslovljava brisanje u koloni Name u Remote tabeli</param>
        /// <param name="language">Da znamo na kom je jeziku koja MessageBox da ispisemo korisniku</param>
        public void DeleteRemote(string name, string language)
        {
            // dodela jezika lang promenjivoj
            lang = language;

            //komRemote deklaracija komande za insert, delete, update podataka iz Remote tabele
            komRemote = new SQLiteCommand();

            // link na konekciju za rad sa bazom
            komRemote.Connection = conBackupData;


            // instanciranje instance klase
            pNameRemote = new SQLiteParameter();

            // prosledjivanje vrednosti parametrima
            pNameRemote.Value = name;

            //DELETE komanda
            komRemote.CommandText = "delete from Remote where Name= ?";

            // prosledjivanje vrednosti parametrima
            komRemote.Parameters.Add(pNameRemote);

            //promenjiva za izmenu red u tabeli
            int ikom = 0;

            // try-catch blok za detekciju gresaka gde se izvrsava SQL upit 
            try
            {
                // izvrsavanje SQL upita i DataAdapter objekta i vraca se int vrednost
                ikom = komRemote.ExecuteNonQuery();

                // proverava da li je dobijena komanda izvrsena da li je brisanje iz remote tabele izvrseno
                switch (lang)
                {
                    // Exactly one deleted row counts as success. A name match on several rows
                    // deletes them all and reports failure.
                    case "en":
                        if (ikom == 1) MessageBox.Show("The data have been deleted!");
                        else
                            MessageBox.Show("The data is not deleted");
                        break;
                    // The Serbian branch has the same rule, written as ikom != 1.
                    case "sr":
                        if (ikom != 1) MessageBox.Show("Podaci nisu obrisani");
                        else
                            MessageBox.Show("Podaci su obrisani!");
                        break;
                    // An unknown language shows no message.
                    default:
                        break;

                }
            }
            catch (SQLiteException ex)
            {
                // A SQL error is shown to the user in the database's own wording.
                MessageBox.Show(ex.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // brise komandu iz memorije
            komRemote.Dispose();
 
        }
        #endregion
    }


}
