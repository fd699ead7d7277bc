/*
 * Holds five application-wide boolean flags, each starting false and exposed through a static
 * property whose get and set pass straight to its private field. Any code can read or change them,
 * and a change is seen by every later reader in the same process; nothing here locks or signals.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;



namespace MELRINEX
{
    static class MELRINEX_Clase_static
    {




        /// <summary>
        /// The properties add no checks or events, so assigning the value already held has no
        /// further effect.
        /// </summary>
        private static bool TCP_IP_CONFIGUR = false;
        public static bool TCP_IP_CONFIGUR_Clase
        {
            get
            {
                return TCP_IP_CONFIGUR;
            }
            set
            {
                TCP_IP_CONFIGUR = value;
            }
        }

        private static bool RS_CONFIGUR = false;
        public static bool RS_CONFIGUR_Clase
        {
            get
            {
                return RS_CONFIGUR;
            }
            set
            {
                RS_CONFIGUR = value;
            }
        }

        private static bool RS_COMANDER = false;
        public static bool RS_COMANDER_Clase
        {
            get
            {
                return RS_COMANDER;
            }
            set
            {
                RS_COMANDER = value;
            }
        }


        private static bool DYNAMIC_MEASURE = false;
        public static bool DYNAMIC_MEASURE_Clase
        {
            get
            {
                return DYNAMIC_MEASURE;
            }
            set
            {
                DYNAMIC_MEASURE = value;
            }
        }

        private static bool STATIC_MEASURE = false;
        public static bool STATIC_MEASURE_Clase
        {
            get
            {
                return STATIC_MEASURE;
            }
            set
            {
                STATIC_MEASURE = value;
            }
        }



    }
}
