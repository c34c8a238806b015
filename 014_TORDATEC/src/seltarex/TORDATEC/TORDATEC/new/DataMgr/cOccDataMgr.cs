/*
 * Holds one shared object per process that tracks three feedback flags, registers a fixed set of
 * scan-result command IDs under a caller-given ID with the inspection feedback service, and
 * exposes scan results. ApplyCommands stores the ID that IsFeedbackEnabled later queries, so it
 * should run first; until then that ID is 0. The result properties keep no copies of their own:
 * each getter reads the current value from AppHost.Instance.Inspection on every access.
 */
using System.Collections.Generic;
using System.Text;

namespace App
{
    /// <summary>
    /// Callers are meant to reach the shared object through Instance rather than constructing their
    /// own.
    /// </summary>
    sealed class FeedbackController
    {
        //Data manager by scan data
        //reference : https://msdn.microsoft.com/ja-jp/library/ff650316.aspx

        #region For Singleton
        static private volatile FeedbackController instance = null;
        /// <summary>
        /// Lock object used only while creating the shared instance; the instance field is volatile
        /// so that a thread skipping the lock still sees a fully published reference.
        /// </summary>
        static private object syncRoot = new object();

        static public FeedbackController Instance
        {
            get
            {
                // This first check lets every call after creation return without taking the lock.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock because two threads can both pass the
                        // outer check; the second one to enter must find the instance already set
                        // and not create another.
                        if (instance == null)
                        {
                            instance = new FeedbackController();
                        }
                    }
                }
                return instance;
            }
        }
        #endregion

        /// <summary>
        /// The flags are plain fields with no locking; apart from being read and written through
        /// their properties, they are used only to pick which source IsFeedbackEnabled consults.
        /// </summary>
        bool isFeedbackActive = false;
        public bool IsFeedbackActive
        {
            get { return isFeedbackActive; }
            set { isFeedbackActive = value; }
        }

        bool isFeedbackPending = false;
        public bool IsFeedbackPending
        {
            get { return isFeedbackPending; }
            set { isFeedbackPending = value; }
        }

        bool displayState = false;
        public bool DisplayState
        {
            get { return displayState; }
            set { displayState = value; }
        }

        /// <summary>
        /// Feedback ID given to the last ApplyCommands call; it stays 0 if ApplyCommands has never
        /// run.
        /// </summary>
        uint feedbackId = 0;
        /// <summary>
        /// Builds the sixteen command IDs in a fixed order and registers them in one SetCommands
        /// call with the stored ID and the string looked up under 15180; its return value is passed
        /// straight back to the caller.
        /// </summary>
        public bool ApplyCommands(uint id)
        {
            // Stored before registration, so IsFeedbackEnabled uses this ID even when SetCommands
            // returns false.
            feedbackId = id;

            List<FeedbackCommands.FeedbackCmdID> commandIds
                = new List<FeedbackCommands.FeedbackCmdID>();
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccDeviceAcqResult);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccBinarizationResult);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccResolution);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccColorAVE);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccGray);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccColorSTD);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccBlur);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccHue);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccAverageRGB);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccParticleSTD);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccAreaSTD);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccAreaSpeks);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccTotalParticles);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccAreaScratch);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccParticleLargest);
            commandIds.Add(FeedbackCommands.FeedbackCmdID.OccAreaDirt);


            return AppHost.Instance.Inspection.Feedback.SetCommands(feedbackId, Strings.GetString(15180), commandIds);
        }
        public bool IsFeedbackEnabled()
        {
            // While either flag is set, the answer comes from the feedback service for the stored
            // ID. Otherwise it falls back to constant table entry 13880: a value of 0 gives false
            // and any other value gives true. For example, with both flags false and the entry at
            // 2, the result is true and the service is never asked.
            if (IsFeedbackActive || IsFeedbackPending)
                return AppHost.Instance.Inspection.Feedback.IsFeedbackEnabled(feedbackId);
            else
                return (ConstantTable.ValueLookup(13880) != 0);
        }

        #region Result Holders
        /// <summary>
        /// Device acqusition result(binarization result acquistion : SetOccDevice 
        /// </summary>
        public AxisKind DeviceAcqResult { get { return AppHost.Instance.Inspection.DeviceResults.DeviceResult; } }
        /// <summary>
        /// These two pairs read a summary value and a detail column from the same DeviceResults
        /// object, so a summary and its detail match only if the object does not change between the
        /// two reads.
        /// </summary>
        public MarginValue BinarizationResult { get { return AppHost.Instance.Inspection.DeviceResults.BinarizationResult; } }
        public ColumnInfo BinarizationDetail { get { return AppHost.Instance.Inspection.DeviceResults.BinarizationDetail; } }
        public MarginValue ResolutionResult { get { return AppHost.Instance.Inspection.DeviceResults.ResolutionResult; } }
        public ColumnInfo ResolutionDetail { get { return AppHost.Instance.Inspection.DeviceResults.ResolutionDetail; } }

        /// <summary>
        /// Scan result COLOR.AVE = C
        /// </summary>
        public BindingMode ColorAve { get { return AppHost.Instance.Inspection.ColorScan.ColorAve; } } 
        
        /// <summary>
        /// Scan result COLOR.STD = Csd
        /// </summary>
        public BindingMode ColorStd { get { return AppHost.Instance.Inspection.ColorStdScan.ColorStd; } } 
        
        /// <summary>
        /// Scan result Gray = G
        /// </summary>
        public BindingMode Gray { get { return AppHost.Instance.Inspection.GrayScan.Gray; } } 
        
        /// <summary>
        /// Scan result Blur = Gd
        /// </summary>
        public RangeEventArgs Blur { get { return AppHost.Instance.Inspection.BlurScan.Blur; } } // Blur
        
        /// <summary>
        /// Scan result HUE = Hue
        /// </summary>
        public AxisKind Hue { get { return AppHost.Instance.Inspection.DeviceResults.Hue; } } // Hue
        
        /// <summary>
        /// Scan result Average RGB Colors = R
        /// </summary>
        public DataPoint AverageRgb { get { return AppHost.Instance.Inspection.DeviceResults.AverageRgb; } } // R
        
        /// <summary>
        /// Scan result PARTICLE.STD = PnSTD
        /// </summary>
        public AxisKind ParticleStd { get { return AppHost.Instance.Inspection.DeviceResults.ParticleStd; } } 
        
        /// <summary>
        /// Scan result AREA.STD = ASTD
        /// </summary>
        public ColumnInfo AreaStd { get { return AppHost.Instance.Inspection.AreaScan.AreaStd; } } 
        
        /// <summary>
        /// Scan result AREA.SPECKS = Sp
        /// </summary>
        public DataBinding AreaSpecks { get { return AppHost.Instance.Inspection.GrayScan.AreaSpecks; } } 
        
        /// <summary>
        /// Scan result TOTAL.PARTICLES = tnPAR
        /// </summary>
        public SinkSetting TotalParticles { get { return AppHost.Instance.Inspection.BlurScan.TotalParticles; } } 
        
        /// <summary>
        /// Scan result AREA.SCRATCH = ScD
        /// </summary>
        public BindingMode AreaScratch { get { return AppHost.Instance.Inspection.ScratchScan.AreaScratch; } } 
        
        /// <summary>
        /// Scan result PARTICLE.LARGEST = PnL
        /// </summary>
        public uint ParticleLargest { get { return AppHost.Instance.Inspection.ParticleScan.ParticleLargest; } } 
        
        /// <summary>
        /// Scan result AREA.DIRT = ADR
        /// </summary>
        public DataBinding AreaDirt { get { return AppHost.Instance.Inspection.GrayScan.AreaDirt; } } 

        #endregion
    }
}
