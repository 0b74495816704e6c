/*
 * Defines named command identifiers that the program can send to the media player. Each enum
 * member carries the raw value to use.
 */
using System.Windows.Forms;

namespace TalmeTro
{
    #region WMP-Commands


    /// <summary>
    /// Die bekannten Kommandos für die WMP11
    /// </summary>
    internal static class WMP_ENUMS
    {
        public enum WMP11_COMMAND
        {
            /// <summary>
            /// NONE (0) means that no command is set.
            /// </summary>
            NONE = 0,
            PLAYPAUSE = 0x4978,
            STOP = 0x4979,
            FULLSCREEN = 0x495E,
            PREVTRACK = 0x497A,
            NEXTTRACK = 0x497B,
            FASTFORWARD = 0x497D,
            REWIND = 0x1497C,
            PLAYFAST = 0x4992,
            PLAYNORMAL = 0x4993,
            PLAYSLOW = 0x4994,
            SHUFFLE = 0x499A,
            REPEAT = 0x499B,
            VOLUMEUP = 0x497F,
            VOLUMEDOWN = 0x4980,
            VOLUMEMUTE = 0x4981,
        }

    }

    #endregion
}
