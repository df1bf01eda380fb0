/*
 * Holds the preset object and the font scratch fields used by the language setters, and overlays
 * the preset with key=value lines from a settings file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace RalviRo
{
    partial class frmMain
    {
        Mode_Params mps;
        FontStyle fs;
        FontFamily fm;
        Font f;
        /// <summary>
        /// Returns silently when the file is missing. Each line is split on '=', the text before
        /// the first '=' is matched against fixed keys, and the text after it is parsed as a byte.
        /// The try wraps the whole loop, so the first bad value (300, or text) stops reading and
        /// keeps the values already set. ICC and DLC take comma-separated bytes, at most 18 and 16
        /// of them.
        /// </summary>
        private void GetSettings(string fileName)
        {
            if(!File.Exists(fileName)) return;
            var file_data = File.ReadAllLines(fileName);

            string s1 = "", s2 = "";
            try
            {
                for(int i = 0; i < file_data.Length; ++i)
                {
                    // Lines without '=' are skipped; any text after a second '=' is ignored.
                    if(file_data[i].Split(new char[] { '=' }).Length < 2) continue;
                    s1 = file_data[i].Split(new char[] { '=' })[0];
                    s2 = file_data[i].Split(new char[] { '=' })[1];

                    if(s1 == "Red") mps.mRed = Convert.ToByte(s2);
                    if(s1 == "Green") mps.mGreen = Convert.ToByte(s2);
                    if(s1 == "Blue") mps.mBlue = Convert.ToByte(s2);
                    if(s1 == "Sat") mps.mSaturation = Convert.ToByte(s2);
                    if(s1 == "Cont") mps.mContrast = Convert.ToByte(s2);
                    if(s1 == "Name") mps.mName = s2;
                    if (s1 == "Channel") mps.mChannel = Convert.ToByte(s2);

                    if (s1 == "Bri") mps.mBri = Convert.ToByte(s2);
                    if (s1 == "Sharpness") mps.mSharpness = Convert.ToByte(s2);
                    if (s1 == "Hue") mps.mHue = Convert.ToByte(s2);

                    if (s1 == "DISP Mode") mps.mDisp_mode = Convert.ToByte(s2);
                    if (s1 == "SmartScaling") mps.mSmartScl = Convert.ToByte(s2);
                    if (s1 == "SmartFocus Size") mps.mSmartFocusSize = Convert.ToByte(s2);
                    if (s1 == "SmartFocus H Position") mps.mSmartFocusHPos = Convert.ToByte(s2);
                    if (s1 == "SmartFocus V Position") mps.mSmartFocusVPos = Convert.ToByte(s2);
                    if (s1 == "SmartFocus scaling") mps.mSmartFocusFocusScl = Convert.ToByte(s2);


                    if (s1 == "ICC")
                    {
                        string[] datas = s2.Split(new char[] { ',' });
                        for (int j = 0; j < datas.Length; ++j)
                        {
                            if (j == 18) break;
                            mps.mICCData[j] = Convert.ToByte(datas[j]);
                        }
                    }
                    if (s1 == "DLC")
                    {
                        string[] datas = s2.Split(new char[] { ',' });
                        for (int j = 0; j < datas.Length; ++j)
                        {
                            if (j == 16) break;
                            mps.mDLCData[j] = Convert.ToByte(datas[j]);
                        }
                    }
                }
            } catch(Exception){}
        }
    }
}
