/*
 * Defines display presets as plain objects. A base class fills in a complete set of byte settings,
 * four name strings and two byte arrays. Each subclass runs that base constructor first and then
 * overwrites only the values it changes, so anything it leaves alone keeps the base value. Presets
 * hold no behavior and share no state: each constructor allocates its own arrays, and all members
 * stay publicly writable after construction. Subclasses differ mainly in mModelID, names, colour
 * and contrast, the first byte of mDLCData and, for some, mICCData.
 */
using System.Windows.Forms;

namespace RalviRo
{
    /// <summary>
    /// Base preset whose constructor supplies the default for every field; subclasses rely on this
    /// by assigning only the fields they change.
    /// </summary>
    internal class Mode_Params
    {
        /// <summary>
        /// Set to 2420 twice, here and in the constructor. Subclasses that assign 2720 win, since a
        /// field initializer runs before the base constructor body and that body runs before the
        /// subclass body.
        /// </summary>
        public int mModelID = 2420;
        /// <summary>
        /// The numeric settings are bytes, so each holds 0 to 255. Every constant assigned in the
        /// constructors fits, and a constant outside that range would not compile.
        /// </summary>
        public byte mSaturation { set; get; }
        public byte mContrast { set; get; }
        public byte mRed { set; get; }
        public byte mGreen { set; get; }
        public byte mBlue { set; get; }
        public byte mChannel { set; get; }
        public byte mBri { set; get; }
        public byte mSharpness { set; get; }
        public byte mHue { set; get; }
        public byte mDisp_mode { set; get; }
        public byte mSmartScl { set; get; }
        public byte mSmartFocusSize { set; get; }
        public byte mSmartFocusHPos { set; get; }
        public byte mSmartFocusVPos { set; get; }
        public byte mSmartFocusFocusScl { set; get; }

        /// <summary>
        /// mName is the short preset name, while the three description strings hold per-language
        /// text. Many subclasses give all three the same string.
        /// </summary>
        public string mName { set; get; }
        public string mNameDesc { set; get; }
        public string mNameDescCht { set; get; }
        public string mNameDescChs { set; get; }
        /// <summary>
        /// Every constructor shown leaves mICCData at 18 bytes and mDLCData at 16, whether it keeps
        /// the base arrays or allocates its own.
        /// </summary>
        public byte[] mICCData { set; get; }
        public byte[] mDLCData { set; get; }

        /// <summary>
        /// Runs before the body of every subclass constructor, including those written without an
        /// explicit base() call.
        /// </summary>
        public Mode_Params()
        { //FPS1 Parameters
            mModelID = 2420;
            mSaturation = 57;
            mRed = 92;
            mGreen = 92;
            mBlue = 92;
            mChannel = 1;
            mBri = 100;
            mSharpness = 5;
            mHue = 50;
            mDisp_mode = 0;
            mSmartScl = 0;
            mSmartFocusSize = 0;
            mSmartFocusHPos = 0;
            mSmartFocusVPos = 0;
            mSmartFocusFocusScl = 0;
            mContrast = 50;

            mName = "FPS1";
            mNameDesc = "Counter Strike";
            mNameDescCht = "Counter Strike";
            mNameDescChs = "Counter Strike";
            // A new byte[16] starts zero-filled, so only index 0 carries a value here and the
            // other 15 stay 0.
            mDLCData = new byte[16];
            mDLCData[0] = 12;//Mode_ID
            // With both a size and an initializer, the element count must equal 18 or the code
            // does not compile.
            mICCData = new byte[18] { 0, 0, 12, 0, 0, 2, 68, 76, 16, 0, 0, 80, 76, 0, 80, 76, 4, 28 };//ROG_FPS_1 for XL2420TE
        }
    }
    #region ZallaRo Mode Setting xl2420t
    /// <summary>
    /// Keeps every base setting except the name and index 0 of mDLCData, and allocates its own
    /// mICCData holding the same 18 values as the base.
    /// </summary>
    internal class mpFPS2 : Mode_Params
    {
        public mpFPS2()
            : base()
        {
            mName = "FPS2";
            // Assigning a new array drops the one the base constructor allocated, so writes to it
            // cannot reach any other instance.
            mDLCData = new byte[16];
            mDLCData[0] = 20;//Mode_ID
            mICCData = new byte[18] { 0, 0, 12, 0, 0, 2, 68, 76, 16, 0, 0, 80, 76, 0, 80, 76, 4, 28 };//ROG_FPS_1 for XL2420TE

        }
    }

    /// <summary>
    /// Differs from the base in name, in index 0 of mDLCData, and in its own mICCData values.
    /// </summary>
    internal class mpRTS : Mode_Params
    {
        public mpRTS()
            : base()
        {
            mName = "RTS";
            mDLCData = new byte[16];
            mDLCData[0] = 15;//Mode_ID
            mICCData = new byte[18] { 0, 0, 20, 0, 0, 2, 68, 68, 0, 0, 0, 80, 76, 16, 32, 76, 4, 28 };

        }
    }

    /// <summary>
    /// Sets no mICCData, so the array made by the base constructor stays in place.
    /// </summary>
    internal class mpTF2 : Mode_Params
    {
        public mpTF2()
            : base()
        {
            mContrast = 55;
            mName = "TF2";
            mNameDesc = "Team Fortress2";
            mNameDescCht = "Team Fortress2";
            mNameDescChs = "Team Fortress2";
            mDLCData = new byte[16];
            mDLCData[0] = 10;//Mode_ID

        }
    }

    internal class mpNFS : Mode_Params
    {
        public mpNFS()
            : base()
        {
            mName = "NFS";
            mNameDesc = "Need For Speed";
            mNameDescCht = "Need For Speed";
            mNameDescChs = "Need For Speed";
            mContrast = 60;
            mDLCData = new byte[16];
            mDLCData[0] = 10;//Mode_ID
        }
    }

    internal class mpBF3 : Mode_Params
    {
        public mpBF3()
            : base()
        {
            mName = "BF3";
            mNameDesc = "BATTLEFIELD3";
            mNameDescCht = "BATTLEFIELD3";
            mNameDescChs = "BATTLEFIELD3";
            mDLCData = new byte[16];
            mDLCData[0] = 16;//Mode_ID
        }
    }

    internal class mpHeatoN : Mode_Params
    {
        public mpHeatoN()
            : base()
        {
            mName = "HeatoN";
            mNameDesc = "Counter Strike";
            mNameDescCht = "Counter Strike";
            mNameDescChs = "Counter Strike";
            mContrast = 55;
            mDLCData = new byte[16];
            mDLCData[0] = 20;//Mode_ID
        }
    }

    internal class mpSpawN : Mode_Params
    {
        public mpSpawN()
            : base()
        {
            mName = "SpawN";
            mNameDesc = "Counter Strike";
            mNameDescCht = "Counter Strike";
            mNameDescChs = "Counter Strike";
            mContrast = 50;
            mDLCData = new byte[16];
            mDLCData[0] = 20;//Mode_ID
        }

    }
    #endregion

    #region ZallaRo Mode Setting XL2720TE
    internal class mpCOD3 : Mode_Params
    {
        /// <summary>
        /// No base() is written, but C# still calls the parameterless base constructor first, so
        /// all defaults apply before these assignments.
        /// </summary>
        public mpCOD3()
        {
            mName = "COD3";
            // The chained assignment evaluates right to left and gives all three properties the
            // same string reference.
            mNameDesc = mNameDescChs = mNameDescCht = "Call of Duty®: Modern Warfare®3";
            mDLCData = new byte[16];
            mDLCData[0] = 15;//Mode_ID
        }
    }

    internal class mpDiablo3 : Mode_Params
    {
        public mpDiablo3()
        {
            mName = "Diablo3";
            mNameDesc = mNameDescChs = mNameDescCht = "Diablo 3";
            // Overrides colour balance, saturation and contrast. Brightness, sharpness and the
            // remaining settings keep their base values.
            mRed = 100;
            mGreen = 100;
            mBlue = 72;
            mSaturation = 55;
            mContrast = 51;
            mDLCData = new byte[16];
            mDLCData[0] = 10;//Mode_ID
        }
    }

    internal class mpDota2 : Mode_Params
    {
        public mpDota2()
        {
            mName = "DOTA 2";
            mNameDesc = mNameDescChs = mNameDescCht = "DOTA 2";
            mBri = 90;
            mContrast = 55;
            mSharpness = 5;
            mDLCData = new byte[16];
            mDLCData[0] = 15;//Mode_ID
        }
    }
    #endregion

    #region CrossHair XL2420T
    internal class mpGrubby : Mode_Params      //XL2420T 
    {
        public mpGrubby()
        {
            mName = "Grubby";
            mNameDesc = "StarCraft2";
            mNameDescCht = "星海爭霸2";
            mNameDescChs = "星際爭霸2";
            mDLCData = new byte[16];
            mDLCData[0] = 20;//Mode_ID
            // Replaces the base array with 18 bytes of which only index 8 is nonzero.
            mICCData = new byte[18] { 0, 0, 0, 0, 0, 0, 0, 0, 47, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
        }
    }
    #endregion

    #region XL2720T Dota2/WAR3:TFT/BF3/CS:GO
    /// <summary>
    /// Each preset from here on sets mModelID to 2720. Presets above keep the base 2420.
    /// </summary>
    internal class mpDota2_XL2720 : Mode_Params
    {
        public mpDota2_XL2720()
        {
            // Overwrites the 2420 from the field initializer and base constructor.
            mModelID = 2720;
            mName = "DOTA 2";
            mNameDesc = mNameDescChs = mNameDescCht = "DOTA 2";
            mRed = 94;
            mGreen = 83;
            mBlue = 98;
            mContrast = 68;
            mDLCData = new byte[16];
            mDLCData[0] = 17;//Mode_ID
            mICCData = new byte[18] { 6, 12, 12, 0, 0, 8, 14, 13, 16, 14, 8, 78, 78, 116, 80, 60, 4, 4 };
        }
    }

    internal class mpBF3_XL2720 : Mode_Params
    {
        public mpBF3_XL2720()
        {
            mModelID = 2720;
            mName = "BF3";
            mNameDesc = "BATTLEFIELD3";
            mNameDescCht = "BATTLEFIELD3";
            mNameDescChs = "BATTLEFIELD3";
            mContrast = 68;
            mRed = 85;
            mGreen = 84;
            mBlue = 97;
            mDLCData = new byte[16];
            mDLCData[0] = 14;//Mode_ID
            mICCData = new byte[18] { 6, 0, 12, 0, 0, 10, 0, 65, 16, 0, 8, 80, 68, 0, 80, 76, 4, 28 };
        }
    }

    internal class mpDiablo3_XL2720 : Mode_Params
    {
        public mpDiablo3_XL2720()
        {
            mModelID = 2720;
            mName = "Diablo3";
            mNameDesc = mNameDescChs = mNameDescCht = "Diablo 3";
            mRed = 92;
            mGreen = 90;
            mBlue = 86;
            mContrast = 77;
            mDLCData = new byte[16];
            mDLCData[0] = 12;//Mode_ID
            mICCData = new byte[18] { 6, 0, 14, 96, 0, 9, 6, 65, 10, 0, 8, 84, 68, 0, 80, 76, 4, 28 };
        }
    }

    internal class mpCOD3_XL2720 : Mode_Params
    {
        public mpCOD3_XL2720()
        {
            mModelID = 2720;
            mName = "COD3";
            mNameDesc = mNameDescChs = mNameDescCht = "Call of Duty®: Modern Warfare®3";
            mContrast = 75;
            mRed = 93;
            mGreen = 94;
            mBlue = 84;
            mDLCData = new byte[16];
            mDLCData[0] = 4;//Mode_ID
            mICCData = new byte[18] { 4, 0, 14, 65, 0, 13, 6, 65, 12, 0, 8, 84, 68, 0, 80, 76, 4, 28 };
        }
    }

    internal class mpf0rest_XL2720 : Mode_Params
    {
        public mpf0rest_XL2720()
        {
            mModelID = 2720;
            mName = "f0rest";
            // The descriptions differ per language here, and the colon is a full-width character,
            // not ASCII.
            mNameDesc = "Counter-Strike： Global Offensive";
            mNameDescChs = "反恐精英：全球攻势";
            mNameDescCht = "絕對武力：全球攻勢";
            mBri = 100;
            mContrast = 50;
            mSharpness = 4;
            mDLCData = new byte[16];
            // Index 0 holds 12, the same value the base constructor writes into its own array.
            mDLCData[0] = 12;//Group_ID
        }
    }

    internal class mpHeatoN_XL2720 : Mode_Params
    {
        public mpHeatoN_XL2720()
        {
            mModelID = 2720;
            mName = "HeatoN";
            mNameDesc = "Counter-Strike： Global Offensive";
            mNameDescChs = "反恐精英：全球攻势";
            mNameDescCht = "絕對武力：全球攻勢";
            mBri = 100;
            mContrast = 50;
            mSharpness = 6;
            mDLCData = new byte[16];
            mDLCData[0] = 12;//Group_ID
        }
    }

    internal class mpGT_XL2720 : Mode_Params
    {
        public mpGT_XL2720()
        {
            mModelID = 2720;
            mName = "GT";
            mNameDesc = "Counter-Strike： Global Offensive";
            mNameDescChs = "反恐精英：全球攻势";
            mNameDescCht = "絕對武力：全球攻勢";
            mBri = 100;
            mContrast = 50;
            mSharpness = 6;
            // The array is allocated but no element is written, so index 0 stays 0 rather than
            // holding a value set by this preset.
            mDLCData = new byte[16];
        }
    }

    internal class mpFriberg_XL2720 : Mode_Params
    {
        public mpFriberg_XL2720()
        {
            mModelID = 2720;
            mName = "Friberg";
            mNameDesc = "Counter-Strike： Global Offensive";
            mNameDescChs = "反恐精英：全球攻势";
            mNameDescCht = "絕對武力：全球攻勢";
            mBri = 100;
            mContrast = 50;
            mSharpness = 5;
            mDLCData = new byte[16];
            mDLCData[0] = 10;//Group_ID
        }
    }

    internal class mpFifflaren_XL2720 : Mode_Params
    {
        public mpFifflaren_XL2720()
        {
            mModelID = 2720;
            mName = "Fiff";
            mNameDesc = "Counter-Strike： Global Offensive";
            mNameDescChs = "反恐精英：全球攻势";
            mNameDescCht = "絕對武力：全球攻勢";
            mBri = 100;
            mContrast = 50;
            mSharpness = 6;
            mDLCData = new byte[16];
            mDLCData[0] = 10;//Group_ID
        }
    }

    internal class mpXizt_XL2720 : Mode_Params
    {
        public mpXizt_XL2720()
        {
            mModelID = 2720;
            mName = "Xizt";
            mNameDesc = "Counter-Strike： Global Offensive";
            mNameDescChs = "反恐精英：全球攻势";
            mNameDescCht = "絕對武力：全球攻勢";
            mBri = 100;
            mContrast = 50;
            mSharpness = 6;
            // Nothing is assigned after allocation, so index 0 of mDLCData remains 0.
            mDLCData = new byte[16];
        }
    }
    #endregion
}
