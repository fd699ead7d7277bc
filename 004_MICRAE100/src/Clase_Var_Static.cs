/*
 * Supplies the program's user-facing texts in Spanish, French, English or German, chosen by
 * comparing the shared Principal.Idioma code with "es", "fr", "en" and "de". Most properties build
 * a fresh tuple on every read, holding a message sentence and a short heading word. Because
 * nothing is cached, a change of Principal.Idioma shows up on the next read without any reset. A
 * code that matches none of the four leaves the returned strings empty. One property reads and
 * writes a shared error string instead of translating anything.
 */
using System;


namespace MICRAE100
{
    /// <summary>
    /// Static, so the shared error text has one copy for the whole program. The getters keep no
    /// state of their own and recompute their strings from Principal.Idioma on every call.
    /// </summary>
    static class Clase_Var_Static
    {
        //----------------------------------------------- Metodos dependientes del idioma------------------------------
        public static string Metodo_Mensage_Error
        {
            // Plain read/write access to the private Mensage_Error field. Any caller can overwrite
            // it, and every later reader gets the last value set.
            set { Mensage_Error = value; }
            get { return Mensage_Error; }
        }

        /// <summary>
        /// Item1 carries the message sentence and Item2 the heading word. Most properties below use
        /// this same pair layout, and callers read the two by position.
        /// </summary>
        public static Tuple<string, string> Error_de_Comunicación
        {
            get
            {

                // Both start empty, not null. An unrecognised code such as "it" or "ES" therefore
                // returns two empty strings instead of failing.
                string men_txt = "";
                string men_err = "";

                // The four tests are separate ifs rather than else-ifs; since the codes differ, at
                // most one branch assigns. The == comparison is ordinal and case-sensitive, so
                // "Es" matches nothing.
                if (Principal.Idioma == "es")
                {
                    men_txt = "ERROR DE COMUNICACIÓN: Verificar communicación PC y equipo";
                    men_err = "ERROR";
                }
                if (Principal.Idioma == "fr")
                {
                    men_txt = "ERREUR DE COMMUNICATION: Vérifier communication PC et dispositif";
                    men_err = "ERROR";
                }
                if (Principal.Idioma == "en")
                {
                    men_txt = "COMUNICATION ERROR: Check communication PC and devise";
                    men_err = "ERROR";
                }
                if (Principal.Idioma == "de")
                {
                    men_txt = "KOMMUNIKATIONSFELHER: Überprüfen kommunikations PC und gerät";
                    men_err = "FELHER";
                }
                return Tuple.Create(men_txt, men_err);
            }
        }

        /// <summary>
        /// Ignores Principal.Idioma: the same English pair comes back whatever language is set.
        /// </summary>
        public static Tuple<string, string> No_se_pued_conectar_a_502
        {
            get
            {

                string men_txt = "Unable to connect port 502";
                string men_err = "Communication error";

                return Tuple.Create(men_txt, men_err);
            }
        }


       
        /// <summary>
        /// Has the same message sentence as
        /// El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero. Only Item2 differs: a
        /// connection error heading here, a file error heading there.
        /// </summary>
        public static Tuple<string, string> El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion
        {
            get
            {

                string men_txt = "";
                string men_err = "";

                if (Principal.Idioma == "es")
                {
                    men_txt = "El equipo connectado no es el modelo selecionado";
                    men_err = "Error de Conexión";
                }
                if (Principal.Idioma == "fr")
                {
                    men_txt = "L'appareil connecté n'est pas l'unité sélectionnée";
                    men_err = "Erreur de Connexion";
                }
                if (Principal.Idioma == "en")
                {
                    men_txt = "The connected device does not match the selected unit";
                    men_err = "Conexion Error";
                }
                if (Principal.Idioma == "de")
                {
                    men_txt = "Das angeschlossene Gerät nicht mit der gewählten Einheit";
                    men_err = "Verbindungsfehler";
                }
                return Tuple.Create(men_txt, men_err);
            }
        }
        
        public static Tuple<string,string> El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero
        {
            get
            {
                
                string men_txt = "";
                string men_err = "";

                if (Principal.Idioma == "es")
                    {
                        men_txt = "El equipo connectado no es el modelo selecionado";
                        men_err = "Error de Fichero";
                    }
                    if (Principal.Idioma == "fr")
                    {
                        men_txt = "L'appareil connecté n'est pas l'unité sélectionnée";
                        men_err = "Erreur de Fichier";
                    }
                    if (Principal.Idioma == "en")
                    {
                        men_txt = "The connected device does not match the selected unit";
                        men_err = "File Error";
                    }
                    if (Principal.Idioma == "de")
                    {
                        men_txt = "Das angeschlossene Gerät nicht mit der gewählten Einheit";
                        men_err = "Fehlerdatei";
                    }
                    return Tuple.Create(men_txt, men_err);
            }
     }
 
     /// <summary>
     /// Item1 follows the Windows Forms file-dialog Filter format. The text before "|" is the
     /// description the dialog lists and "*.dtl" after it is the pattern, so used as a Filter it
     /// offers only .dtl files. The leading space is part of the shown description. Item2 holds the
     /// prompt.
     /// </summary>
     public static Tuple<string,string> Abrir_Archivo_de_configuración
     {
         get
         {
               
                string men_txt = "";
                string men_err = "";

                if (Principal.Idioma == "es")
                    {
                        men_txt = " Archivo de Configuración*.dtl|*.dtl";
                        men_err = "Seleccionar un archivo";
                    }
                    if (Principal.Idioma == "fr")
                    {
                        men_txt = " Fichier de Configuration*.dtl|*.dtl";
                        men_err = "Selectionner un fichier";
                    }
                    if (Principal.Idioma == "en")
                    {
                        men_txt = " Configuration File*.dtl|*.dtl";
                        men_err = "Select a File";
                    }
                    if (Principal.Idioma == "de")
                    {
                        men_txt = " Konfigurationsdatei*.dtl|*.dtl";
                        men_err = "Wählen sie eine Datei";
                    }
                     return Tuple.Create(men_txt, men_err);
         }
     }

        /// <summary>
        /// Same pair layout as Abrir_Archivo_de_configuración: a *.dtl dialog filter in Item1 and
        /// the prompt in Item2.
        /// </summary>
        public static Tuple<string, string> Guardar_Archivo_de_configuración
        {
            get
            {

                string men_txt = "";
                string men_err = "";

                if (Principal.Idioma == "es")
                {
                    men_txt = " Archivo de Configuración*.dtl|*.dtl";
                    men_err = "Seleccionar un archivo";
                }
                if (Principal.Idioma == "fr")
                {
                    men_txt = " Archivo de Configuración*.dtl|*.dtl";
                    men_err = "Selectionner un fichier";
                }
                if (Principal.Idioma == "en")
                {
                    men_txt = " Archivo de Configuración*.dtl|*.dtl";
                    men_err = "Select a File";
                }
                if (Principal.Idioma == "de")
                {
                    men_txt = " Konfigurationsdatei*.dtl|*.dtl";
                    men_err = "Wählen sie eine Datei";
                }
                return Tuple.Create(men_txt, men_err);
            }
        }

        /// <summary>
        /// Returns four strings. Item1 is the complete question for an untitled file, Item2 the
        /// heading word, and Item3 and Item4 the text placed before and after a real file name. The
        /// trailing and leading spaces provide the gaps: with "en" and a file "setup.dtl", Item3 +
        /// name + Item4 gives "Document setup.dtl has been modified.Save changes?".
        /// </summary>
        public static Tuple<string, string, string, string> El_Fichero_de_configuración_Ha_sido_modificado
        {
            get
            {
                // All four start empty, so with an unknown language code the assembled question
                // reduces to the bare file name.
                string men_txt = "";
                string men_err = "";
                string men_txt2 = "";
                string men_txt3 = "";

                if (Principal.Idioma == "es")
                {
                    men_txt = "El fichero de configuración 'Sin titulo' ha sido modificado.¿Desea guardar las modificaciones?";
                    men_err = "Salir";
                    men_txt2 = "El fichero de configuración ";
                    men_txt3 = " ha sido modificado.¿Desea guardar las modificaciones?";
                }
                if (Principal.Idioma == "fr")
                {
                    men_txt = "Le fichier de configuration 'Sans Titre' a été modifié.Voulez-vous garder les modifications?";
                    men_err = "Quitter";
                    men_txt2 = "Le fichier de configuration ";
                    men_txt3 = " a été modifié.Voulez-vous garder les modifications?";
                }
                if (Principal.Idioma == "en")
                {
                    men_txt = "Document 'Without Title' has been modified.Save changes?";
                    men_err = "Exit";
                    men_txt2 = "Document ";
                    men_txt3 = " has been modified.Save changes?";
                }
                if (Principal.Idioma == "de")
                {
                    men_txt = "Dokument 'Ohne Titel' wurde geändert.Änderung speichern?";
                    men_err = "Ausgang";
                    men_txt2 = "Dokument ";
                    men_txt3 = " has been modified.Änderung speichern?";
                }
                return Tuple.Create(men_txt, men_err, men_txt2, men_txt3);
            }
        }




    /// <summary>
    /// Item1 reports that the configuration was stored and Item2 is the heading.
    /// Fallo_en_el_gravado below uses the same heading words with a failure sentence, so the two
    /// properties form an outcome pair.
    /// </summary>
    public static Tuple<string,string> La_repuesta_se_ha_cargado_correctamente
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "La configuración se ha cargado correctamente";
                 men_err = "REPUESTA EQUIPO";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "La configuration a été enregistrée correctement ";
                 men_err = "RÉPONSE INSTRUMENT";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "Store successfull";
                 men_err = "UNIT RESPONSE ";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "Die Konfiguration ordnungsgemäß registriert wurde";
                 men_err = "EINHEIT ANTWORT";
             }
             return Tuple.Create(men_txt, men_err);
         }
     }

    /// <summary>
    /// Failure counterpart of La_repuesta_se_ha_cargado_correctamente: same headings, failure
    /// sentence in Item1.
    /// </summary>
    public static Tuple<string,string> Fallo_en_el_gravado
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "Fallo en el gravado!!!";
                 men_err = "REPUESTA EQUIPO";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "Echec de l´Enregistrement!!!";
                 men_err = "RÉPONSE INSTRUMENT";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "Store Failled!!!";
                 men_err = "UNIT RESPONSE";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "Nicht registriert!!!";
                 men_err = "EINHEIT ANTWORT";
             }
             return Tuple.Create(men_txt, men_err);
         }
     }

    

    /// <summary>
    /// Generic data-entry error: the sentence in Item1, the heading in Item2.
    /// </summary>
    public static Tuple<string,string> Error_en_entrada_de_Datos
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "Error en entrada de datos";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "Erreur dans saisie de données";
                 men_err = "ERREUR";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "Data entry error";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "Dateneingabe Fehler";
                 men_err = "FEHLER";
             }
             return Tuple.Create(men_txt, men_err);
         }
     }

  /// <summary>
  /// Item1 asks whether to save and Item2 is the heading word. For "es", "en" and "de", Item2
  /// matches the heading used by the four-string modified-file prompt above.
  /// </summary>
  public static Tuple<string,string> Guardar_configuración
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "¿Guardar configuración ?";
                 men_err = "Salir";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "Garder configuration ?";
                 men_err = "Sortir";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "Save configuration ?";
                 men_err = "Exit";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "Konfiguration speichern ?";
                 men_err = "Ausgang";
             }
             return Tuple.Create(men_txt, men_err);
         }
     } 
  
    /// <summary>
    /// This and the next two pairs serve an access-code check: a wrong code, two entries that do
    /// not match, and a code in the wrong format. Each has the sentence in Item1 and the heading in
    /// Item2.
    /// </summary>
    public static Tuple<string,string> Error_de_codigo
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "ERROR DE CODIGO";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "CODE ERRONÉ";
                 men_err = "ERREUR";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "ERROR CODE";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "FALSCHER CODE";
                 men_err = "FEHLER";
             }
             return Tuple.Create(men_txt, men_err);
         }
     }

    public static Tuple<string,string> Los_codigos_no_coinciden
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "LOS CODIGOS NO COINCIDEN";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "LES CODES SONT DIFFÉRENTS";
                 men_err = "ERREUR";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "CODES DO NOT MATCH";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "CODES SIND NICHT IDENTISCH";
                 men_err = "FEHLER";
             }
             return Tuple.Create(men_txt, men_err);
         }
     }

    /// <summary>
    /// The sentence asks for four digits, matching the four bytes 42 to 45 that TractaConf reads
    /// and writes as the code.
    /// </summary>
    public static Tuple<string,string> El_cofigo_debe_ser_de_digitos
     {
         get
         {

             string men_txt = "";
             string men_err = "";

             if (Principal.Idioma == "es")
             {
                 men_txt = "EL CODIGO DEBE SER UN NUMERO DE 4 DIGITOS";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "fr")
             {
                 men_txt = "LE CODE DOIT ÊTRE UN NUMERO DE 4 CHIFFRES";
                 men_err = "ERREUR";
             }
             if (Principal.Idioma == "en")
             {
                 men_txt = "CODE HAS TO BE A 4 DIGIT NUMBER";
                 men_err = "ERROR";
             }
             if (Principal.Idioma == "de")
             {
                 men_txt = "CODE MUSS EISNE 4-STELLIGE ZAHL";
                 men_err = "FEHLER";
             }
             return Tuple.Create(men_txt, men_err);
         }
     }

    /// <summary>
    /// Desconectado, Conectado and En_Progreso each return a single status word rather than a
    /// tuple, and an empty string when the language code is unknown.
    /// </summary>
    public static string Desconectado
        {
            get
            {

                string conexion = "";
                if (Principal.Idioma == "es") { conexion = "DESCONECTADO"; }
                if (Principal.Idioma == "fr") { conexion = "DÉCONNECTÉ"; }
                if (Principal.Idioma == "en") { conexion = "DISCONNECTED"; }
                if (Principal.Idioma == "de") { conexion = "KEINE VERBINDUNG"; }

                return conexion;
            }
        }

    public static string Conectado
        {
            get
            {
                string conexion = "";
                if (Principal.Idioma == "es") { conexion = "CONECTADO"; }
                if (Principal.Idioma == "fr") { conexion = "CONNECTÉ"; }
                if (Principal.Idioma == "en") { conexion = "CONECTED"; }
                if (Principal.Idioma == "de") { conexion = "VERBUNDEN"; }

                return conexion;
            }
        }
     
 /// <summary>
 /// Same single-string pattern, with trailing dots in each language.
 /// </summary>
 public static string En_Progreso
        {
            get
            {
                string conexion = "";
                if (Principal.Idioma == "es") { conexion = "EN PROGRESO..."; }
                if (Principal.Idioma == "fr") { conexion = "EN COURS..."; }
                if (Principal.Idioma == "en") { conexion = "IN PROGRESS..."; }
                if (Principal.Idioma == "de") { conexion = "IM GANGE..."; }

                return conexion;
            }
        }

 
 
        /// <summary>
        /// Backing store for Metodo_Mensage_Error. It starts empty, so the getter returns "" rather
        /// than null until something else is set.
        /// </summary>
        static string Mensage_Error = "";

    }
}
