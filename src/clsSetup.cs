/*
 * Stores this program's settings as string values under one per-user registry key: provider
 * positions, user names and passwords for two services, licence data and an encrypted install
 * date. The constructor builds a default provider list and overlays any positions saved in the
 * registry. Every read goes through ReadRegKey, which returns an empty string on any failure, and
 * callers treat empty as "not set". IsValidLicence accepts a licence code that matches the
 * licensee name encrypted with SecKey; otherwise it falls back to a trial period counted from the
 * stored install date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Panoptes
{
    class clsSetup
    {
        /// <summary>
        /// Name of the subkey under HKEY_CURRENT_USER that holds every value this class reads or
        /// writes.
        /// </summary>
        private const string strRegKeyCat = "Panoptes";
        public List<struProvider> listProvider;
        /// <summary>
        /// Key used to encrypt and decrypt both the install date and the expected licence code, so
        /// changing it invalidates values already stored.
        /// </summary>
        public string SecKey = "YOUR_SECRET_KEY";
        /// <summary>
        /// Trial length in days; IsValidLicence allows days 1 through FreeShareDays (30 by
        /// default).
        /// </summary>
        public int FreeShareDays = 30;
        public clsSetup()
        {
            listProvider = new List<struProvider>();
            FillProviderList();
        }
        public struProvider newProvider(string Name, int id)
        {
            struProvider  newProv = new struProvider();
            newProv.Provider = Name;
            newProv.Position = id;
            return newProv;
        }
        /// <summary>
        /// Resets the list to the defaults, then replaces each provider's position with the
        /// registry value stored under that provider's name. A provider with no stored value keeps
        /// its default. For example, a stored value "Libri"="5" gives Libri position 5. A stored
        /// value that is not a number makes Convert.ToInt16 throw.
        /// </summary>
        public void FillProviderList()
        {
            //Wenn Liste neu dann fülle auf Werkseinstellung
            listProvider.Clear();
            DefaultProviderList();
            for (int i =0; i < listProvider.Count ; i++)
            {
                string strWert;
                struProvider newProv = new struProvider();
                strWert = ReadRegKey(listProvider[i].Provider);
                if (strWert.Length == 0)
                    continue;
                newProv.Position  = System.Convert.ToInt16(strWert);
                newProv.Provider = listProvider[i].Provider;
                // A struct read from a List indexer is a copy, so the new value must be assigned
                // back into the list to take effect.
                listProvider[i] = newProv;
            }

           
        }

        /// <summary>
        /// Factory defaults, positions 1 to 8, with JPC and EDIS both given 6.
        /// </summary>
        void DefaultProviderList()
        {

            listProvider.Add(newProvider("VLB",1));
            listProvider.Add(newProvider("Libri",2));
            listProvider.Add(newProvider("KNV",3));
            listProvider.Add(newProvider("Abebooks",4));
            listProvider.Add(newProvider("ZVAB",5));
            listProvider.Add(newProvider("JPC",6));
            listProvider.Add(newProvider("EDIS",6));
            listProvider.Add(newProvider("Amazon",7));
            listProvider.Add(newProvider("Google", 8));

        }

        /// <summary>
        /// Opens the subkey read-only. A missing subkey or value makes OpenSubKey or GetValue
        /// return null, and the resulting exception is caught, so "" means missing as well as
        /// unreadable.
        /// </summary>
        string ReadRegKey(string strKey)
        {
            //Versucht den Schlüssel zu lesen

            try
            {
                using (RegistryKey reg = Registry.CurrentUser.OpenSubKey(strRegKeyCat, false))
                    return reg.GetValue(strKey).ToString();
            }

            catch (Exception err)
            {
                Console.WriteLine("ReadRegKey : " + err.Message);
                return "";

            }


        }

        /// <summary>
        /// CreateSubKey opens the subkey or creates it. After a first failure the call is retried
        /// once; if the retry also fails, a message box is shown and nothing is written.
        /// </summary>
        void WriteRegKey(string strKey, string strValue)
        {
            //Erstellt und Schreibt Registrykeys

            RegistryKey regWriter;
            try
            {
                regWriter = Registry.CurrentUser.CreateSubKey(strRegKeyCat, RegistryKeyPermissionCheck.ReadWriteSubTree);

            }
            catch (Exception err)
            {
                try
                {
                    Console.WriteLine("WriteRegKey : " + err.Message);
                    regWriter = Registry.CurrentUser.CreateSubKey(strRegKeyCat, RegistryKeyPermissionCheck.ReadWriteSubTree);

                }

                catch (Exception erro2)
                {
                    MessageBox.Show(erro2.Message, "Fehler bei Registryzugriff!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            regWriter.SetValue(strKey, strValue);
            regWriter.Close();

        }

        /// <summary>
        /// Writes each position under the provider's name. If two entries share a name, the later
        /// one overwrites the earlier.
        /// </summary>
        public void StoreProviderList(List<struProvider> lst)
        {
            foreach (struProvider item in lst)
            {
                WriteRegKey(item.Provider, item.Position.ToString());

            }
        }

        /// <summary>
        /// Rereads the registry, then points the caller's variable at this object's own list rather
        /// than a copy, so the caller's edits also change listProvider.
        /// </summary>
        public void ReadProviderListe(ref List < struProvider > lst)
        {
           FillProviderList();
           lst = listProvider;
        }

        public void StoreZVABUserName(string UserName)
        {
            WriteRegKey("ZVABUser", UserName);
        }

        public string ReadZVABUserName()
        {
            return ReadRegKey("ZVABUser") ;
        }

        public void StoreJPCUserName(string UserName)
        {
            WriteRegKey("JPCUser", UserName);
        }

        public string ReadJPCUserName()
        {
            return ReadRegKey("JPCUser");
        }

        public void StoreInstallDate(string InstDate)
        {
            WriteRegKey("InstallDate", InstDate);
        }

        public string ReadInstallDate()
        {
            return ReadRegKey("InstallDate");
        }


        /// <summary>
        /// The stored user name is the encryption key, so the user name must be stored before the
        /// password. With no user name, the password is written as given.
        /// </summary>
        public void StoreZVABPassword(string Password)
        {
            clsEncryption autEnc = new clsEncryption();

            string UN;
            string encPWD;

            UN = ReadZVABUserName();

            if (UN.Length > 0)
            {
                encPWD = autEnc.EncryptString(Password, UN);
            }
            else
            {
                encPWD = Password;
            }
            WriteRegKey("ZVABPassword", encPWD);
        }

        /// <summary>
        /// Decrypts with the user name stored now, which must be the same one present when the
        /// password was stored. With no user name, the stored text is returned unchanged.
        /// </summary>
        public string ReadZVABPassword()
        {
            clsEncryption autEnc = new clsEncryption();

            string strCT;
            string strKN;
            strCT = ReadRegKey("ZVABPassword");
            strKN = ReadZVABUserName();
            if (strKN.Length > 0)
            {
                return autEnc.DecryptString(strCT, strKN);
            }
            else
            {
                return strCT;
            }
        }

        /// <summary>
        /// Same scheme as the ZVAB password, keyed by the JPC user name.
        /// </summary>
        public void StoreJPCPassword(string Password)
        {
            clsEncryption autEnc = new clsEncryption();

            string UN;
            string encPWD;

            UN = ReadJPCUserName();

            if (UN.Length > 0)
            {
                encPWD = autEnc.EncryptString(Password, UN);
            }
            else
            {
                encPWD = Password;
            }
            WriteRegKey("JPCPassword", encPWD);
        }

        public string ReadJPCPassword()
        {
            clsEncryption autEnc = new clsEncryption();

            string strCT;
            string strKN;
            strCT = ReadRegKey("JPCPassword");
            strKN = ReadJPCUserName();
            if (strKN.Length > 0)
            {
                return autEnc.DecryptString(strCT, strKN);
            }
            else
            {
                return strCT;
            }
        }




        /// <summary>
        /// The licensee name is stored unencrypted; IsValidLicence derives the expected licence
        /// code from it.
        /// </summary>
        public void StoreLicensee(string Licensee)
        {
            WriteRegKey("Licensee", Licensee);
        }

        public string ReadLicensee()
        {
            return ReadRegKey("Licensee");
        }


        public void StoreLicenseCode(string LicenseCode)
        {
            WriteRegKey("License", LicenseCode);
        }

        public string ReadLicenseCode()
        {
            return ReadRegKey("License");
        }

        /// <summary>
        /// Returns the 1-based day of the trial, or -1000 when no install date is stored. The date
        /// is stored with ToShortDateString and parsed with Convert.ToDateTime, both using the
        /// current culture.
        /// </summary>
        public Int32 shareDaysUsed()
        {
            clsEncryption autEnc = new clsEncryption();
            DateTime jetzt = DateTime.Now;
            DateTime daysUsed;

            string installDate  = ReadInstallDate();

            if (installDate.Length > 0)
            {
                string temp = autEnc.DecryptString(installDate, SecKey);
              
                daysUsed = System.Convert.ToDateTime(temp);
                TimeSpan duration = jetzt.Subtract(daysUsed);
                // The parsed date is midnight of the install day, and Days counts whole days, so
                // the install day gives 1 and the day after gives 2.
                return duration.Days + 1;
           
            }
            else return -1000;
        }


        /// <summary>
        /// Checks the licence first, then the trial period; the trial branches may show a message
        /// box before returning.
        /// </summary>
        public bool IsValidLicence()
        {
            clsEncryption autEnc = new clsEncryption();
            string Licensee;
            string LicenseCode;
            string targetLicenseCode = "";
            Licensee = ReadLicensee();
            LicenseCode = ReadLicenseCode();
            
            if (LicenseCode.Length > 0)
           {
               // Die Software ist registriert. Teste den Code
               targetLicenseCode = autEnc.EncryptString(Licensee, SecKey);
               // A non-matching code does not return here; control goes on to the trial checks.
               if (LicenseCode == targetLicenseCode)
                   return true;
  
           }

            
            string Message;
            int x = shareDaysUsed();

            // No install date means a first run, so today's date is encrypted and stored and the
            // program is allowed to run.
            if (x == -1000)
            {
                //Installtiondatum nicht vorhanden
                DateTime jetzt = DateTime.Now;
                string InstDate;
                InstDate = autEnc.EncryptString(jetzt.ToShortDateString (),SecKey);
                StoreInstallDate(InstDate);
                return true;
            }

            else if (x < 1)
            {
                //Manipulation der Systemzeit erkennen und darauf reagieren

                Message = "Es sieht so aus, als sei versucht worden an diesem Programm zu manipulieren. Wenn Sie dieses Programm weiter nutzen möchten, wenden Sie Sich bitte an:\n\ninfo@vendor.example / www.vendor.example.\n\nDiese Mail-Adresse steht Ihnen auch für Ihre Service-Anfragen zur Verfügung.";
                // x below 1 happens only when the current time is at least one whole day before
                // the stored install date.
                MessageBox.Show(Message, "Aber, Aber!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            else if (x < FreeShareDays + 1)
            {

                // A licence code can only be present here if the comparison above already failed
                // to match.
                if (LicenseCode.Length > 0)
                {
                    //Licensecode vorhanden, dann teste ihn

                    targetLicenseCode = autEnc.EncryptString(Licensee, SecKey);
                    if (LicenseCode != targetLicenseCode)
                    {

                        Message = "Es sieht so aus, als sei versucht worden an diesem Programm zu manipulieren. Wenn Sie dieses Programm weiter nutzen möchten, wenden Sie Sich bitte an:\n\ninfo@vendor.example / www.vendor.example.\n\nDiese Mail-Adresse steht Ihnen auch für Ihre Service-Anfragen zur Verfügung.";
                        MessageBox.Show(Message, "Entschuldigung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }

                else
                {
                    // Trial still running, e.g. x = 12 shows "12 von 30" and allows the program to
                    // run.
                    Message = "Sie benutzen dieses Programm " + x.ToString() + " von " + FreeShareDays + " Tagen Probezeit.\n\nNach Ablauf der Probezeit können Sie dieses Programm nicht mehr nutzen. Wenn Sie dieses Programm dauerhaft nutzen möchten, wenden Sie Sich bitte an:\n\ninfo@vendor.example / www.vendor.example.\n\nDiese Mail-Adresse steht Ihnen auch für Ihre Service-Anfragen zur Verfügung.";
                    MessageBox.Show(Message, "Entschuldigung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;

                }
            }

            // Reached once x exceeds FreeShareDays, e.g. day 31 of a 30-day trial.
            Message = "Sie benutzen dieses Programm seit " + x.ToString() + " Tagen.\n\nIhre Probezeit ist leider abgelaufen. Wenn Sie dieses Programm weiter nutzen möchten, wenden Sie Sich bitte an:\n\ninfo@vendor.example / www.vendor.example.\n\nDiese Mail-Adresse steht Ihnen auch für Ihre Service-Anfragen zur Verfügung.";
            MessageBox.Show(Message, "Entschuldigung", MessageBoxButtons.OK, MessageBoxIcon.Hand );

            return false;

        }

       
    }
}
