// Stand-in for the handheld's scanner library, which drives a device this machine lacks.
// Settings are plain properties that keep their value. While EnableScanner is true, each line
// typed on the program's standard input is one read, raised as OnRead on the thread that
// enabled the scanner.
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;

namespace Symbol
{
    /// <summary>
    /// The real Symbol.Results enumeration has many result codes besides SUCCESS, but this stub
    /// defines and raises only SUCCESS, so handlers never see a failed read here.
    /// </summary>
    public enum Results { SUCCESS }
}

namespace Symbol.Barcode
{
    public class ReaderData
    {
        public ReaderData(Results result, string text)
        {
            Result = result;
            Text = text;
        }

        public Results Result { get; }
        public string Text { get; }
    }

    public static class I2OF5 { public enum CheckDigitSchemes { } }

    public static class MSI
    {
        public enum CheckDigitCounts { }
        public enum CheckDigitSchemes { }
    }

    public static class UPC { public enum Preambles { SYSTEM_CHAR } }
}

namespace Barcode
{
    public enum DisabledEnabled { Disabled, Enabled }
    public enum AIM_MODE { }
    public enum AIM_TYPE { }
    public enum DPM_MODE { }
    public enum FOCUS_MODE { }
    public enum FOCUS_POSITION { }
    public enum ILLUMINATION_MODE { }
    public enum INVERSE1D_MODE { }
    public enum LINEAR_SECURITY_LEVEL { }
    public enum PICKLIST_MODE { }
    public enum VIEWFINDER_FEEDBACK { }
    public enum VIEWFINDER_MODE { }
    public enum DBP_MODE { }
    public enum RASTER_MODE { }
    public enum ScanTypes { }
    public enum CodeIdTypes { }

    public class Barcode : Component
    {
        public delegate void ScannerReadEventHandler(object sender, Symbol.Barcode.ReaderData readerData);

        public event ScannerReadEventHandler OnRead;

        private volatile bool enabled;
        private SynchronizationContext context;
        private Thread reader;

        public int BufferSize { get; set; }
        public string DeviceName { get; set; }
        public DecoderParams DecoderParameters { get; } = new DecoderParams();
        public ReaderParams ReaderParameters { get; } = new ReaderParams();
        public ScanParams ScanParameters { get; } = new ScanParams();

        public bool EnableScanner
        {
            get { return enabled; }
            set
            {
                if (value)
                {
                    context = SynchronizationContext.Current ?? new SynchronizationContext();
                    if (reader == null)
                    {
                        TextReader input = Console.In;
                        reader = new Thread(() => ReadLines(input)) { IsBackground = true };
                        reader.Start();
                    }
                }
                enabled = value;
            }
        }

        private void ReadLines(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (!enabled)
                    continue;
                string text = line;
                context.Post(state =>
                {
                    if (enabled)
                        OnRead?.Invoke(this, new Symbol.Barcode.ReaderData(Symbol.Results.SUCCESS, text));
                }, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            enabled = false;
            base.Dispose(disposing);
        }
    }

    public class DecoderParams
    {
        public DisabledEnabled CODABAR { get; set; }
        public DisabledEnabled CODE128 { get; set; }
        public DisabledEnabled CODE39 { get; set; }
        public DisabledEnabled CODE93 { get; set; }
        public DisabledEnabled D2OF5 { get; set; }
        public DisabledEnabled EAN13 { get; set; }
        public DisabledEnabled EAN8 { get; set; }
        public DisabledEnabled I2OF5 { get; set; }
        public DisabledEnabled KOREAN_3OF5 { get; set; }
        public DisabledEnabled MSI { get; set; }
        public DisabledEnabled UPCA { get; set; }
        public DisabledEnabled UPCE0 { get; set; }
        public CodabarParams CODABARParams { get; } = new CodabarParams();
        public Code128Params CODE128Params { get; } = new Code128Params();
        public Code39Params CODE39Params { get; } = new Code39Params();
        public RedundancyParams CODE93Params { get; } = new RedundancyParams();
        public RedundancyParams D2OF5Params { get; } = new RedundancyParams();
        public Ean8Params EAN8Params { get; } = new Ean8Params();
        public I2of5Params I2OF5Params { get; } = new I2of5Params();
        public MsiParams MSIParams { get; } = new MsiParams();
        public UpcParams UPCAParams { get; } = new UpcParams();
        public UpcParams UPCE0Params { get; } = new UpcParams();
    }

    public class RedundancyParams
    {
        public bool Redundancy { get; set; }
    }

    public class CodabarParams : RedundancyParams
    {
        public bool ClsiEditing { get; set; }
        public bool NotisEditing { get; set; }
    }

    public class Code128Params : RedundancyParams
    {
        public bool EAN128 { get; set; }
        public bool ISBT128 { get; set; }
        public bool Other128 { get; set; }
    }

    public class Code39Params : RedundancyParams
    {
        public bool Code32Prefix { get; set; }
        public bool Concatenation { get; set; }
        public bool ConvertToCode32 { get; set; }
        public bool FullAscii { get; set; }
        public bool ReportCheckDigit { get; set; }
        public bool VerifyCheckDigit { get; set; }
    }

    public class Ean8Params
    {
        public bool ConvertToEAN13 { get; set; }
    }

    public class I2of5Params : RedundancyParams
    {
        public Symbol.Barcode.I2OF5.CheckDigitSchemes CheckDigitScheme { get; set; }
        public bool ConvertToEAN13 { get; set; }
        public bool ReportCheckDigit { get; set; }
    }

    public class MsiParams : RedundancyParams
    {
        public Symbol.Barcode.MSI.CheckDigitCounts CheckDigitCount { get; set; }
        public Symbol.Barcode.MSI.CheckDigitSchemes CheckDigitScheme { get; set; }
        public bool ReportCheckDigit { get; set; }
    }

    public class UpcParams
    {
        public bool ConvertToUPCA { get; set; }
        public Symbol.Barcode.UPC.Preambles Preamble { get; set; }
        public bool ReportCheckDigit { get; set; }
    }

    public class ReaderParams
    {
        public ReaderSpecificParams ReaderSpecific { get; } = new ReaderSpecificParams();
    }

    public class ReaderSpecificParams
    {
        public ContactParams ContactSpecific { get; } = new ContactParams();
        public ImagerParams ImagerSpecific { get; } = new ImagerParams();
        public LaserParams LaserSpecific { get; } = new LaserParams();
    }

    public class ContactParams
    {
        public int InitialScanTime { get; set; }
        public int PulseDelay { get; set; }
        public int QuietZoneRatio { get; set; }
    }

    public class AimParams
    {
        public int AimDuration { get; set; }
        public AIM_MODE AimMode { get; set; }
        public AIM_TYPE AimType { get; set; }
        public int BeamTimer { get; set; }
        public LINEAR_SECURITY_LEVEL LinearSecurityLevel { get; set; }
        public int PointerTimer { get; set; }
    }

    public class ImagerParams : AimParams
    {
        public DPM_MODE DPMMode { get; set; }
        public FOCUS_MODE FocusMode { get; set; }
        public FOCUS_POSITION FocusPosition { get; set; }
        public ILLUMINATION_MODE IlluminationMode { get; set; }
        public int ImageCaptureTimeout { get; set; }
        public int ImageCompressionTimeout { get; set; }
        public INVERSE1D_MODE Inverse1DMode { get; set; }
        public DisabledEnabled PicklistMode { get; set; }
        public PICKLIST_MODE PicklistModeEx { get; set; }
        public DisabledEnabled PoorQuality1DMode { get; set; }
        public VIEWFINDER_FEEDBACK VFFeedback { get; set; }
        public int VFFeedbackTime { get; set; }
        public VIEWFINDER_MODE VFMode { get; set; }
        public Position VFPosition { get; } = new Position();
    }

    public class Position
    {
        public int Bottom;
        public int Left;
        public int Right;
        public int Top;
    }

    public class LaserParams : AimParams
    {
        public DisabledEnabled BidirRedundancy { get; set; }
        public DisabledEnabled ControlScanLed { get; set; }
        public DBP_MODE DBPMode { get; set; }
        public DisabledEnabled KlasseEinsEnable { get; set; }
        public DisabledEnabled NarrowBeam { get; set; }
        public int RasterHeight { get; set; }
        public RASTER_MODE RasterMode { get; set; }
        public DisabledEnabled ScanLedLogicLevel { get; set; }
    }

    public class ScanParams
    {
        public int BeepFrequency { get; set; }
        public int BeepTime { get; set; }
        public CodeIdTypes CodeIdType { get; set; }
        public int LedTime { get; set; }
        public ScanTypes ScanType { get; set; }
        public string WaveFile { get; set; }
    }
}
