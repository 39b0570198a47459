/*
 * Holds the application's saved options as a configuration section. Each property is bound by a
 * ConfigurationProperty attribute to a named attribute of the section. Its getter and setter read
 * and write the section's indexer under that same key. When a key is absent from the stored
 * configuration, the indexer yields the DefaultValue given in the attribute, so a first run starts
 * from those defaults. Each key string therefore appears three times, in the attribute, the getter
 * and the setter, and the three must stay identical for values to round-trip.
 */
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;

namespace Competent_Media_Player
{
    /// <summary>
    /// Setting value for application
    /// </summary>
    class SettingSection : System.Configuration.ConfigurationSection
    {

        /// <summary>
        /// The five BaseOption flags follow one pattern and all default to false. The code here
        /// gives them no further meaning, so their effect lies wherever they are read.
        /// </summary>
        [System.Configuration.ConfigurationProperty("BaseOption1", DefaultValue = false)]
        public bool BaseOption1
        {
            get
            {
                // The indexer returns object, and the cast unboxes it as bool, so whatever is
                // stored under this key must be a bool. The typed setter below guarantees that for
                // values written through this property.
                return (bool)this["BaseOption1"];
            }

            set
            {
                // Assigning through the indexer changes only the in-memory section. The new value
                // reaches the configuration file when the owning Configuration object is saved.
                this["BaseOption1"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("BaseOption2", DefaultValue = false)]
        public bool BaseOption2
        {
            get
            {
                return (bool)this["BaseOption2"];
            }

            set
            {
                this["BaseOption2"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("BaseOption3", DefaultValue = false)]
        public bool BaseOption3
        {
            get
            {
                return (bool)this["BaseOption3"];
            }

            set
            {
                this["BaseOption3"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("BaseOption4", DefaultValue = false)]
        public bool BaseOption4
        {
            get
            {
                return (bool)this["BaseOption4"];
            }

            set
            {
                this["BaseOption4"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("BaseOption5", DefaultValue = false)]
        public bool BaseOption5
        {
            get
            {
                return (bool)this["BaseOption5"];
            }

            set
            {
                this["BaseOption5"] = value;
            }
        }

        /// <summary>
        /// Prefix remark to Title Bar
        /// </summary>
        [System.Configuration.ConfigurationProperty("TitleBarPrefix", DefaultValue = TITLEBAROPT.NONE)]
        public TITLEBAROPT TitleBarPrefix
        {
            get
            {
                // Until a value is saved, this yields TITLEBAROPT.NONE. The cast needs the indexer
                // to return that enum type, which the typed setter and the enum-typed default both
                // provide.
                return (TITLEBAROPT)this["TitleBarPrefix"];
            }

            set
            {
                this["TitleBarPrefix"] = value;
            }
        }

        /// <summary>
        /// How restore volume for media change
        /// </summary>
        [System.Configuration.ConfigurationProperty("VolumeRestore", DefaultValue = VOLUMETYPE.DEFAULT)]
        public VOLUMETYPE VolumeRestore
        {
            get
            {
                // Defaults to VOLUMETYPE.DEFAULT until another choice is stored.
                return (VOLUMETYPE)this["VolumeRestore"];
            }

            set
            {
                this["VolumeRestore"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("VolumeOption2", DefaultValue = false)]
        public bool VolumeOption2
        {
            get
            {
                // Unlike VolumeRestore, this companion volume setting is a plain flag defaulting
                // to false.
                return (bool)this["VolumeOption2"];
            }

            set
            {
                this["VolumeOption2"] = value;
            }
        }

        /// <summary>
        /// Last Volume Balance
        /// </summary>
        [System.Configuration.ConfigurationProperty("VolumeBalance", DefaultValue = 0)]
        public int VolumeBalance
        {
            get
            {
                // Starts at 0. No range check is applied here, so any int assigned through the
                // setter is stored unchanged.
                return (int)this["VolumeBalance"];
            }

            set
            {
                this["VolumeBalance"] = value;
            }
        }

        /// <summary>
        /// Default Volume
        /// </summary>
        [System.Configuration.ConfigurationProperty("DefaultVolume", DefaultValue = 500)]
        public int DefaultVolume
        {
            get
            {
                // DefaultVolume and VolumeValue both default to 500. On a first run, the last-used
                // volume therefore equals the default volume. Neither property limits the range it
                // accepts.
                return (int)this["DefaultVolume"];
            }

            set
            {
                this["DefaultVolume"] = value;
            }
        }

        /// <summary>
        /// Last Volume
        /// </summary>
        [System.Configuration.ConfigurationProperty("VolumeValue", DefaultValue = 500)]
        public int VolumeValue
        {
            get
            {
                // Holds the last volume in use. It is written separately from DefaultVolume, so
                // the two can diverge after the first save.
                return (int)this["VolumeValue"];
            }

            set
            {
                this["VolumeValue"] = value;
            }
        }

        /// <summary>
        /// Last Mute Mode (OFF = False, ON = True)
        /// </summary>
        [System.Configuration.ConfigurationProperty("MuteMode", DefaultValue = false)]
        public bool MuteMode
        {
            get
            {
                // Defaults to false. In this property's own terms, that means mute is off on a
                // first run.
                return (bool)this["MuteMode"];
            }

            set
            {
                this["MuteMode"] = value;
            }
        }

        /// <summary>
        /// Last Play Mode
        /// </summary>
        [System.Configuration.ConfigurationProperty("PlayMode", DefaultValue = 2)]
        public int PlayMode
        {
            get
            {
                // Defaults to the integer 2. The meaning of each mode number is not defined in
                // this section, so the value is stored and returned as a raw int.
                return (int)this["PlayMode"];
            }

            set
            {
                this["PlayMode"] = value;
            }
        }

        /// <summary>
        /// Saved Speed
        /// </summary>
        [System.Configuration.ConfigurationProperty("PlaySpeed", DefaultValue = 1)]
        public int PlaySpeed
        {
            get
            {
                // Stored as an int defaulting to 1. SpeedOption_Fast and SpeedOption_Slow below
                // are doubles, so this value and those factors use different types.
                return (int)this["PlaySpeed"];
            }

            set
            {
                this["PlaySpeed"] = value;
            }
        }

        /// <summary>
        /// Saved Select Play List No
        /// </summary>
        [System.Configuration.ConfigurationProperty("ListNumber", DefaultValue = 0)]
        public int ListNumber
        {
            get
            {
                // Defaults to 0, the first index if the number is used as a zero-based list index.
                return (int)this["ListNumber"];
            }

            set
            {
                this["ListNumber"] = value;
            }
        }

        /// <summary>
        /// Resume Position No
        /// </summary>
        [System.Configuration.ConfigurationProperty("ResumePosition", DefaultValue = 0)]
        public int ResumePosition
        {
            get
            {
                // ResumePosition, ResumeNumber and ResumePath default to 0, 0 and an empty string
                // respectively. They are written independently, so nothing in this class keeps the
                // three consistent with one another.
                return (int)this["ResumePosition"];
            }

            set
            {
                this["ResumePosition"] = value;
            }
        }

        /// <summary>
        /// Resume Number No
        /// </summary>
        [System.Configuration.ConfigurationProperty("ResumeNumber", DefaultValue = 0)]
        public int ResumeNumber
        {
            get
            {
                return (int)this["ResumeNumber"];
            }

            set
            {
                this["ResumeNumber"] = value;
            }
        }

        /// <summary>
        /// Resume Path
        /// </summary>
        [System.Configuration.ConfigurationProperty("ResumePath", DefaultValue = "")]
        public string ResumePath
        {
            get
            {
                // Returns the stored string cast from object. The declared default is an empty
                // string rather than null.
                return (string)this["ResumePath"];
            }

            set
            {
                this["ResumePath"] = value;
            }
        }

        /// <summary>
        /// Select Interface
        /// </summary>
        [System.Configuration.ConfigurationProperty("UseInterface", DefaultValue = INTERFACETYPE.DIRECTSHOW)]
        public INTERFACETYPE UseInterface
        {
            get
            {
                // Defaults to INTERFACETYPE.DIRECTSHOW until another interface is saved.
                return (INTERFACETYPE)this["UseInterface"];
            }

            set
            {
                this["UseInterface"] = value;
            }
        }

        /// <summary>
        /// Select Play Time View
        /// </summary>
        [System.Configuration.ConfigurationProperty("MethodPlaytime", DefaultValue = PLAYTIMEVIEW.PASSAGE)]
        public PLAYTIMEVIEW MethodPlaytime
        {
            get
            {
                // Defaults to PLAYTIMEVIEW.PASSAGE.
                return (PLAYTIMEVIEW)this["MethodPlaytime"];
            }

            set
            {
                this["MethodPlaytime"] = value;
            }
        }

        /// <summary>
        /// Value of Fast Speed Times
        /// </summary>
        [System.Configuration.ConfigurationProperty("SpeedOption_Fast", DefaultValue = 1.4)]
        public double SpeedOption_Fast
        {
            get
            {
                // Defaults to 1.4. The setter boxes a double, which matches the unboxing cast in
                // this getter.
                return (double)this["SpeedOption_Fast"];
            }

            set
            {
                this["SpeedOption_Fast"] = value;
            }
        }

        /// <summary>
        /// Value of Slow Speed Times
        /// </summary>
        [System.Configuration.ConfigurationProperty("SpeedOption_Slow", DefaultValue = 0.7)]
        public double SpeedOption_Slow
        {
            get
            {
                // Defaults to 0.7, below the 1.4 default of SpeedOption_Fast. The class itself
                // does not enforce any ordering between the two.
                return (double)this["SpeedOption_Slow"];
            }

            set
            {
                this["SpeedOption_Slow"] = value;
            }
        }

        /// <summary>
        /// Show Tool Tip
        /// </summary>
        [System.Configuration.ConfigurationProperty("ShowToolTip", DefaultValue = true)]
        public bool ShowToolTip
        {
            get
            {
                // Tooltips are on by default, since DefaultValue is true.
                return (bool)this["ShowToolTip"];
            }

            set
            {
                this["ShowToolTip"] = value;
            }
        }

        /// <summary>
        /// Defaults to TIDLCGESTURE.RESTORE.
        /// </summary>
        [System.Configuration.ConfigurationProperty("tidlcGesture", DefaultValue = TIDLCGESTURE.RESTORE)]
        public TIDLCGESTURE tidlcGesture
        {
            get
            {
                return (TIDLCGESTURE)this["tidlcGesture"];
            }

            set
            {
                this["tidlcGesture"] = value;
            }
        }

        /// <summary>
        /// The key is spelled VisualGrahpics while the property is named VisualGraphics. Saved
        /// configuration uses the key string, so it must stay exactly as written in the attribute,
        /// getter and setter. Otherwise previously saved values would no longer be found.
        /// </summary>
        [System.Configuration.ConfigurationProperty("VisualGrahpics", DefaultValue = false)]
        public bool VisualGraphics
        {
            get
            {
                return (bool)this["VisualGrahpics"];
            }

            set
            {
                this["VisualGrahpics"] = value;
            }
        }

        /// <summary>
        /// Choice of Show one or slide show painting
        /// </summary>
        [System.Configuration.ConfigurationProperty("BackGraphic", DefaultValue = SHOWGRAPHIC.SINGLE)]
        public SHOWGRAPHIC BackGraphic
        {
            get
            {
                // Defaults to SHOWGRAPHIC.SINGLE.
                return (SHOWGRAPHIC)this["BackGraphic"];
            }
            set
            {
                this["BackGraphic"] = value;
            }
        }

        /// <summary>
        /// Path fo Graphics Directory
        /// </summary>
        [System.Configuration.ConfigurationProperty("GraphicsPath", DefaultValue = @"")]
        public string GraphicsPath
        {
            get
            {
                // Defaults to an empty string. No existence or format check is made on the path
                // stored here.
                return (string)this["GraphicsPath"];
            }
            set
            {
                this["GraphicsPath"] = value;
            }
        }

        /// <summary>
        /// Show Graphics slide show time
        /// </summary>
        [System.Configuration.ConfigurationProperty("SlideShowTime", DefaultValue = 3)]
        public int SlideShowTime 
        { 
            get 
            {
                // Defaults to 3. The unit is not given in this class.
                return (int)this["SlideShowTime"];
            }
            set 
            {
                this["SlideShowTime"] = value;
            }
        }

        /// <summary>
        /// The four VideoOption flags default to false, false, true and false respectively. Only
        /// VideoOption3 starts enabled.
        /// </summary>
        [System.Configuration.ConfigurationProperty("VideoOption1", DefaultValue = false)]
        public bool VideoOption1
        {
            get
            {
                return (bool)this["VideoOption1"];
            }
            set
            {
                this["VideoOption1"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("VideoOption2", DefaultValue = false)]
        public bool VideoOption2
        {
            get
            {
                return (bool)this["VideoOption2"];
            }
            set
            {
                this["VideoOption2"] = value;
            }
        }

        [System.Configuration.ConfigurationProperty("VideoOption3", DefaultValue = true)]
        public bool VideoOption3
        {
            get
            {
                return (bool)this["VideoOption3"];
            }
            set
            {
                this["VideoOption3"] = value;
            }
        }

       [System.Configuration.ConfigurationProperty("VideoOption4", DefaultValue = false)]
        public bool VideoOption4
        {
            get
            {
                return (bool)this["VideoOption4"];
            }
            set
            {
                this["VideoOption4"] = value;
            }
        }

        /// <summary>
        /// Keeping Aspect
        /// </summary>
        [System.Configuration.ConfigurationProperty("keepingAspect", DefaultValue = true)]
        public bool keepingAspect
        {
            get
            {
                // Defaults to true, so aspect keeping is on for a first run.
                return (bool)this["keepingAspect"];
            }
            set
            {
                this["keepingAspect"] = value;
            }
        }

        /// <summary>
        /// Aspect Ratio
        /// </summary>
        [System.Configuration.ConfigurationProperty("aspectRatio", DefaultValue = ASPECTRATIO.DEFAULT)]
        public ASPECTRATIO aspectRatio
        {
            get
            {
                // Defaults to ASPECTRATIO.DEFAULT.
                return (ASPECTRATIO)this["aspectRatio"];
            }
            set
            {
                this["aspectRatio"] = value;
            }
        }

        /// <summary>
        /// Update Setting
        /// </summary>
        [System.Configuration.ConfigurationProperty("IsAlreadryUpdate", DefaultValue = false)]
        public bool IsAlreadyUpdate
        {
            get
            {
                // As with VisualGraphics, the stored key IsAlreadryUpdate differs from the
                // property name IsAlreadyUpdate. The key string is what reads and writes use, so
                // it must remain the same in all three places. The default is false.
                return (bool)this["IsAlreadryUpdate"];
            }
            set
            {
                this["IsAlreadryUpdate"] = value;
            }
        }

    }
}
