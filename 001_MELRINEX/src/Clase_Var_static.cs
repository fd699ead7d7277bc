/*
 * Supplies the texts shown to the user, chosen on each read from the language code in
 * Principal.Idioma. Apart from Metodo_Mensage_Error and No_se_pued_conectar_a_502, each getter
 * switches on that code against "es", "fr", "en" and "de". Each one builds a new string or tuple
 * per call, so a language change shows up on the next read with no cache to reset. Any other code
 * falls to default and yields empty strings. Tuple getters pair a message with a caption or second
 * text, and each caller picks the item it needs.
 */
using System;
using System.Windows.Forms;


namespace MELRINEX
{
    /// <summary>
    /// Classe amb variables que accedeixen a totes les forms
    /// </summary>
    static class Clase_Var_Static
    {


        /// <summary>
        /// Backing field for Metodo_Mensage_Error. It starts empty, is independent of
        /// Principal.Idioma, and keeps whatever was last assigned for the whole process.
        /// </summary>
        private static string Mensage_Error = "";
        public static string Metodo_Mensage_Error { get { return Mensage_Error; } set { Mensage_Error = value; } }

        /// <summary>
        /// Clase_Comunicacions passes Item1 as the caption of its TCP error boxes, placed after the
        /// message text.
        /// </summary>
        public static Tuple<string, string> Error_de_Comunicación
        {
            get
            {
                string tex1 = "", tex2 = "";
                // A switch on a string compares ordinally and case-sensitively, so "ES" or "en-US"
                // fall to default.
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            tex1 = "ERROR DE COMUNICACIÓN: Verificar communicación PC y equipo";
                            tex2 = "ERROR";
                            break;
                        }
                    case "fr":
                        {
                            tex1 = "ERREUR DE COMMUNICATION: Vérifier communication PC et dispositif";
                            tex2 = "ERROR";
                            break;
                        }
                    case "en":
                        {
                            tex1 = "COMUNICATION ERROR: Check communication PC and devise";
                            tex2 = "ERROR";
                            break;
                        }
                    case "de":
                        {
                            tex1 = "KOMMUNIKATIONSFELHER: Überprüfen kommunikations PC und gerät";
                            tex2 = "FELHER";
                            break;
                        }
                    // An unmatched language code leaves both texts empty, so the caller gets a
                    // pair of empty strings.
                    default:
                        break;
                }

                return Tuple.Create(tex1, tex2);
            }
        }

        /// <summary>
        /// Fixed English texts that ignore Principal.Idioma, so they read the same in every
        /// language.
        /// </summary>
        public static Tuple<string, string> No_se_pued_conectar_a_502
        {
            get
            {
                // Ends without a trailing space, so Clase_Comunicacions' appended Client.server
                // runs straight on: a server text "host" gives "Unable to connect port 502host".
                string tex1 = "Unable to connect port 502";
                string tex2 = "Communication error";                
                return Tuple.Create(tex1, tex2);
            }
        }



        /// <summary>
        /// Item1 is the same as in El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero in every
        /// language; only Item2 differs, naming a connection error here.
        /// </summary>
        public static Tuple<string, string> El_equipo_no_es_el_modelo_seleccionado_Error_de_conexion
        {
            get
            {
                string tex1 = "";
                string tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            tex1 = "El equipo connectado no es el modelo selecionado";
                            tex2 = "Error de Conexión";
                            break;
                        }
                    case "fr":
                        {
                            tex1 = "L'appareil connecté n'est pas l'unité sélectionnée";
                            tex2 = "Erreur de Connexion";
                            break;
                        }
                    case "en":
                        {
                            tex1 = "The connected device does not match the selected unit";
                            tex2 = "Conexion Error";
                            break;
                        }
                    case "de":
                        {
                            tex1 = "Das angeschlossene Gerät nicht mit der gewählten Einheit";
                            tex2 = "Verbindungsfehler";
                            break;
                        }
                    // Same fallback as the other tuple getters: empty message and empty caption.
                    default:
                        break;
                }

                return Tuple.Create(tex1, tex2);
            }
        }
        /// <summary>
        /// Shares Item1 with the connection variant above; Item2 names a file error instead.
        /// </summary>
        public static Tuple<string, string> El_equipo_no_es_el_modelo_seleccionado_Error_de_fichero
        {
            get
            {
                string tex1 = "";
                string tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            tex1 = "El equipo connectado no es el modelo selecionado";
                            tex2 = "Error de Fichero";
                            break;
                        }
                    case "fr":
                        {
                            tex1 = "L'appareil connecté n'est pas l'unité sélectionnée";
                            tex2 = "Erreur de Fichier";
                            break;
                        }
                    case "en":
                        {
                            tex1 = "The connected device does not match the selected unit";
                            tex2 = "File Error";
                            break;
                        }
                    case "de":
                        {
                            tex1 = "Das angeschlossene Gerät nicht mit der gewählten Einheit";
                            tex2 = "Fehlerdatei";
                            break;
                        }
                    default:
                        break;
                }

                return Tuple.Create(tex1, tex2);
            }
        }

        /// <summary>
        /// tex1 has the 'label|pattern' form, with *.dtl as the pattern after the bar and the
        /// leading space kept as part of the label. tex2 is a short select-a-file prompt.
        /// </summary>
        public static Tuple<string, string> Abrir_Archivo_de_configuración
        {
            get
            {
                string tex1 = "", tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            tex1 = " Archivo de Configuración*.dtl|*.dtl";
                            tex2 = "Seleccionar un archivo";
                            break;
                        }
                    case "fr":
                        {
                            tex1 = " Fichier de Configuration*.dtl|*.dtl";
                            tex2 = "Selectionner un fichier";
                            break;
                        }
                    case "en":
                        {
                            tex1 = " Configuration File*.dtl|*.dtl";
                            tex2 = "Select a File";
                            break;
                        }
                    case "de":
                        {
                            tex1 = " Konfigurationsdatei*.dtl|*.dtl";
                            tex2 = "Wählen sie eine Datei";
                            break;
                        }
                    default:
                        break;
                }
                // For an unmatched language both parts are empty, so the text has no bar and no
                // pattern.
                return Tuple.Create(tex1, tex2);
            }
        }
        /// <summary>
        /// Same pattern as Abrir_Archivo_de_configuración. The es, fr and en branches return one
        /// shared label text, and only de has its own.
        /// </summary>
        public static Tuple<string, string> Guardar_Archivo_de_configuración
        {
            get
            {
                string tex1 = "", tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            tex1 = " Archivo de Configuración*.dtl|*.dtl";
                            tex2 = "Seleccionar un archivo";
                            break;
                        }
                    case "fr":
                        {
                            tex1 = " Archivo de Configuración*.dtl|*.dtl";
                            tex2 = "Selectionner un fichier";
                            break;
                        }
                    case "en":
                        {
                            tex1 = " Archivo de Configuración*.dtl|*.dtl";
                            tex2 = "Select a File";
                            break;
                        }
                    case "de":
                        {
                            tex1 = " Konfigurationsdatei*.dtl|*.dtl";
                            tex2 = "Wählen sie eine Datei";
                            break;
                        }
                    default:
                        break;
                }
                return Tuple.Create(tex1, tex2);
            }
        }

        /// <summary>
        /// Tex1 is a whole message for an untitled file and Tex2 a short caption. Tex3 and Tex4
        /// wrap a file name: in "en", Tex3 + "a.dtl" + Tex4 gives "Document a.dtl has been
        /// modified.Save changes?", because Tex3 ends and Tex4 starts with a space.
        /// </summary>
        public static Tuple<string, string, string, string> El_Fichero_de_configuración_Ha_sido_modificado
        {
            get
            {
                string Tex1 = "", Tex2 = "", Tex3 = "", Tex4 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "El fichero de configuración 'Sin titulo' ha sido modificado.¿Desea guardar las modificaciones?";
                            Tex2 = "Salir";
                            Tex3 = "El fichero de configuración ";
                            Tex4 = " ha sido modificado.¿Desea guardar las modificaciones?";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "Le fichier de configuration 'Sans Titre' a été modifié.Voulez-vous garder les modifications?";
                            Tex2 = "Quitter";
                            Tex3 = "Le fichier de configuration ";
                            Tex4 = " a été modifié.Voulez-vous garder les modifications?";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "Document 'Without Title' has been modified.Save changes?";
                            Tex2 = "Exit";
                            Tex3 = "Document ";
                            Tex4 = " has been modified.Save changes?";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "Dokument 'Ohne Titel' wurde geändert.Änderung speichern?";
                            Tex2 = "Ausgang";
                            Tex3 = "Dokument ";
                            Tex4 = " has been modified.Änderung speichern?";
                            break;
                        }
                    default:
                        break;
                }
                return Tuple.Create(Tex1, Tex2, Tex3, Tex4);
            }
        }
        /// <summary>
        /// envia_Configuracio shows Item1 as the message and Item2 as the caption of its success
        /// box when Repuesta_OK is true.
        /// </summary>
        public static Tuple<string, string> La_repuesta_se_ha_cargado_correctamente
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "La configuración se ha cargado correctamente";
                            Tex2 = "REPUESTA EQUIPO";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "La configuration a été enregistrée correctement ";
                            Tex2 = "RÉPONSE INSTRUMENT";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "Store successfull";
                            Tex2 = "UNIT RESPONSE ";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "Die Konfiguration ordnungsgemäß registriert wurde";
                            Tex2 = "EINHEIT ANTWORT";
                            break;
                        }
                    default:
                        break;
                }

                return Tuple.Create(Tex1, Tex2);
            }
        }
        /// <summary>
        /// Failure counterpart of La_repuesta_se_ha_cargado_correctamente, shown by
        /// envia_Configuracio with the same message-then-caption order when Repuesta_OK is false.
        /// </summary>
        public static Tuple<string, string> Fallo_en_el_gravado
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "Fallo en el gravado!!!";
                            Tex2 = "REPUESTA EQUIPO";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "Echec de l´Enregistrement!!!";
                            Tex2 = "RÉPONSE INSTRUMENT";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "Store Failled!!!";
                            Tex2 = "UNIT RESPONSE";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "Nicht registriert!!!";
                            Tex2 = "EINHEIT ANTWORT";
                            break;
                        }
                    default:
                        break;
                }

                return Tuple.Create(Tex1, Tex2);
            }
        }
        /// <summary>
        /// Message and caption pair; in "en" and "es" the caption is the same word "ERROR".
        /// </summary>
        public static Tuple<string, string> Error_en_entrada_de_Datos
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "Error en entrada de datos";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "Erreur dans saisie de données";
                            Tex2 = "ERREUR";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "Data entry error";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "Dateneingabe Fehler";
                            Tex2 = "FEHLER";
                            break;
                        }
                    default:
                        break;
                }
                return Tuple.Create(Tex1, Tex2);
            }
        }
        /// <summary>
        /// Item1 is a question and Item2 a short exit word. Item2 matches Tex2 of
        /// El_Fichero_de_configuración_Ha_sido_modificado in es, en and de, while fr uses "Sortir"
        /// here and "Quitter" there.
        /// </summary>
        public static Tuple<string, string> Guardar_configuración
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "¿Guardar configuración ?";
                            Tex2 = "Salir";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "Garder configuration ?";
                            Tex2 = "Sortir";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "Save configuration ?";
                            Tex2 = "Exit";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "Konfiguration speichern ?";
                            Tex2 = "Ausgang";
                            break;
                        }

                    default:
                        break;
                }
                return Tuple.Create(Tex1, Tex2);
            }
        }

        /// <summary>
        /// Plain message and caption pair, with the same fallback to two empty strings.
        /// </summary>
        public static Tuple<string, string> Error_de_codigo
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "ERROR DE CODIGO";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "CODE ERRONÉ";
                            Tex2 = "ERREUR";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "ERROR CODE";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "FALSCHER CODE";
                            Tex2 = "FEHLER";
                            break;
                        }
                    default:
                        break;
                }
                return Tuple.Create(Tex1, Tex2);
            }
        }
        /// <summary>
        /// Message and caption pair; only the returned texts come from here, and the comparison of
        /// codes happens elsewhere.
        /// </summary>
        public static Tuple<string, string> Los_codigos_no_coinciden
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "LOS CODIGOS NO COINCIDEN";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "LES CODES SONT DIFFÉRENTS";
                            Tex2 = "ERREUR";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "CODES DO NOT MATCH";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "CODES SIND NICHT IDENTISCH";
                            Tex2 = "FEHLER";
                            break;
                        }
                    default:
                        break;
                }
                return Tuple.Create(Tex1, Tex2);
            }
        }
        /// <summary>
        /// The texts state a 4-digit rule, but this getter only returns them and checks nothing.
        /// </summary>
        public static Tuple<string, string> El_cofigo_debe_ser_de_digitos
        {
            get
            {
                string Tex1 = "", Tex2 = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            Tex1 = "EL CODIGO DEBE SER UN NUMERO DE 4 DIGITOS";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "fr":
                        {
                            Tex1 = "LE CODE DOIT ÊTRE UN NUMERO DE 4 CHIFFRES";
                            Tex2 = "ERREUR";
                            break;
                        }
                    case "en":
                        {
                            Tex1 = "CODE HAS TO BE A 4 DIGIT NUMBER";
                            Tex2 = "ERROR";
                            break;
                        }
                    case "de":
                        {
                            Tex1 = "CODE MUSS EISNE 4-STELLIGE ZAHL";
                            Tex2 = "FEHLER";
                            break;
                        }
                    default:
                        break;
                }
                return Tuple.Create(Tex1, Tex2);
            }
        }
        /// <summary>
        /// Returns a bare string rather than a tuple; an unmatched language gives "".
        /// </summary>
        public static string Desconectado
        {
            get
            {
                string STATUS_DESCONECTADO = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            STATUS_DESCONECTADO = "DESCONECTADO";
                            break;
                        }
                    case "fr":
                        {
                            STATUS_DESCONECTADO = "DÉCONNECTÉ";
                            break;
                        }
                    case "en":
                        {
                            STATUS_DESCONECTADO = "DISCONNECTED";
                            break;
                        }
                    case "de":
                        {
                            STATUS_DESCONECTADO = "KEINE VERBINDUNG";
                            break;
                        }
                   
                    default:
                        break;
                }
                return STATUS_DESCONECTADO;
            }
        }
        /// <summary>
        /// Same shape as Desconectado: one string per language and "" for any other code.
        /// </summary>
        public static string Conectado
        {
            get
            {
                string STATUS_CONECTADO = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            STATUS_CONECTADO = "CONECTADO";
                            break;
                        }
                    case "fr":
                        {
                            STATUS_CONECTADO = "CONNECTÉ";
                            break;
                        }
                    case "en":
                        {
                            STATUS_CONECTADO = "CONECTED";
                            break;
                        }
                    case "de":
                        {
                            STATUS_CONECTADO = "VERBUNDEN";
                            break;
                        }
                    default:
                        break;
                }
                return STATUS_CONECTADO;
            }
        }
        /// <summary>
        /// Same shape again; each read rebuilds the string from the current Principal.Idioma.
        /// </summary>
        public static string En_Progreso
        {
            get
            {
                string STATUS_EN_PROGRESO = "";
                switch (Principal.Idioma)
                {
                    case "es":
                        {
                            STATUS_EN_PROGRESO = "EN PROGRESO...";
                            break;
                        }
                    case "fr":
                        {
                            STATUS_EN_PROGRESO = "EN COURS...";
                            break;
                        }
                    case "en":
                        {
                            STATUS_EN_PROGRESO = "IN PROGRESS...";
                            break;
                        }
                    case "de":
                        {
                            STATUS_EN_PROGRESO = "IM GANGE...";
                            break;
                        }
                    default:
                        break;
                }
                return STATUS_EN_PROGRESO;
            }
        }

    }


}
