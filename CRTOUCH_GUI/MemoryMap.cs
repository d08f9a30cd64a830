/*
 * Models a touch controller's register map as value-type descriptors, one nested struct per
 * register. Each descriptor pairs a mutable Data value with constant metadata: the starting
 * Address, the width in bytes (Size), the accepted MinValue and MaxValue, and help text. The help
 * text is given either per bit (InfoBit7 down to InfoBit0) or for the whole field (InfoBits).
 * MemoryMap exposes one public static field of each descriptor type, so the rest of the program
 * shares one copy of each register's last value. Nothing here talks to the device: callers use
 * Address and Size to build a transfer and use the limits and texts to bound and label the value.
 */
using System;
using System.Linq;

namespace CRTOUCH_GUI
{
    /// <summary>
    /// Holds no instance state. Every member is a static field or a nested type, so all register
    /// values live in the static fields below and are shared by everything in the process that uses
    /// MemoryMap.
    /// </summary>
    public class MemoryMap
    {
        #region Memory map structures

        /// <summary>
        /// Each field is a struct, so the field itself is the storage. MemoryMap.StatusError.Data =
        /// 0x04 updates the shared value in place, while var s = MemoryMap.StatusError; s.Data =
        /// 0x04; changes only the local copy s. Static fields start zero-initialised, so every Data
        /// reads 0 until something assigns it.
        /// </summary>
        static public StatusErrorStruct      StatusError;
        static public StatusReg1Struct       StatusReg1;
        static public StatusReg2Struct       StatusReg2;
        static public XCoordStruct           XCoordinate;
        static public YCoordStruct           YCoordinate;
        static public PressureStruct         Pressure;
        static public FifoStatusStruct       FifoStatus;
        static public FIFOXCoordStruct       FifoXCoordinate;
        static public FIFOYCoordStruct       FifoYCoordinate;
        static public FIFOPressureStruct     FifoPressure;
        /// <summary>
        /// UartBaudrate spans three bytes, 0x10 through 0x12. That is why DeviceID sits at 0x13
        /// rather than directly after 0x10.
        /// </summary>
        static public UartBaudrateStruct     UartBaudrate;
        static public DeviceIDStruct         DeviceID;
        static public SlideDisplacementStruct SlideDisplacement;
        static public RotateAngleStruct      RotateAngle;
        static public ZoomSizeStruct         ZoomSize;
        static public TouchElectrodeStatusStruct ElectrodeStatus;
        static public TouchFaultsStruct      TouchFaults;
        /// <summary>
        /// The four baseline registers are two bytes each and sit back to back at 0x22, 0x24, 0x26
        /// and 0x28. The four one-byte delta registers follow at 0x2A to 0x2D. The digit in each
        /// name is the electrode number.
        /// </summary>
        static public E0_BaselineStruct      BaselineE0;
        static public E1_BaselineStruct      BaselineE1;
        static public E2_BaselineStruct      BaselineE2;
        static public E3_BaselineStruct      BaselineE3;
        static public E0_DeltaStruct         DeltaE0;
        static public E1_DeltaStruct         DeltaE1;
        static public E2_DeltaStruct         DeltaE2;
        static public E3_DeltaStruct         DeltaE3;
        static public TouchDynamicStatusStruct DynamicStatus;
        static public TouchStaticStatusStruct StaticStatus;
        static public CapacitiveElectrodesFIFOStruct ElectrodesFifo;
        /// <summary>
        /// From ConfigurationReg on, the registers at 0x40 and above hold settings the host
        /// composes and writes. Their descriptor types have exactly the same shape as the status
        /// registers above, so the shape alone does not tell settings from results.
        /// </summary>
        static public ConfigurationRegStruct ConfigurationReg;
        static public TriggerEventsStruct    TriggerEvents;
        static public FifoSetupStruct        FifoSetup;
        static public XYSamplingFreqStruct   XYSamplingFreq;
        static public XSettlingTimeStruct    XSettlingTime;
        static public YSettlingTimeStruct    YSettlingTime;
        static public ZSettlingTimeStruct    ZSettlingTime;
        static public HorizontalResolutionStruct HorResolution;
        static public VerticalResolutionStruct VertResolution;
        static public SlideStepStruct        SlideSteps;
        /// <summary>
        /// Calibration points are stored as X1, X2 and X3 at 0x4F, 0x51 and 0x53, then Y1, Y2 and
        /// Y3 at 0x55, 0x57 and 0x59, two bytes each. The X and Y constants follow at 0x5B and
        /// 0x5D. The block ends at 0x5E, and no descriptor here claims 0x5F.
        /// </summary>
        static public XCalPoint1Struct       XCalibrationPoint1;
        static public XCalPoint2Struct       XCalibrationPoint2;
        static public XCalPoint3Struct       XCalibrationPoint3;
        static public YCalPoint1Struct       YCalibrationPoint1;
        static public YCalPoint2Struct       YCalibrationPoint2;
        static public YCalPoint3Struct       YCalibrationPoint3;
        static public XCalKStruct            XCalibrationConstant;
        static public YCalKStruct            YCalibrationConstant;
        static public TSSSystemConfigStruct  TSSSystemConfig;
        static public DCTrackerRateStruct    TouchTrackerRate;
        static public TouchResponseTimeStruct TouchResponseTime;
        static public TouchStuckTimeoutStruct TouchStuckTimeout;
        static public SensitivityE0Struct     SensitivityE0;
        static public SensitivityE1Struct     SensitivityE1;
        static public SensitivityE2Struct     SensitivityE2;
        static public SensitivityE3Struct     SensitivityE3;
        static public TouchElectrodeEnablersStruct ElectrodeEnablers;
        static public LowPowerScanPeriodStruct  LowPowerScanPeriod;
        static public LowPowerElectrodeStruct LowPowerElectrode;
        static public LowPowerElectrodeSensitivityStruct LowPowerExSensitivity;
        static public TSSCapacitiveResolutionStruct TSSCapacitiveResolution;
        static public TSSEventsStruct        TSSEvents;
        static public TSSAutoRepeatRateStruct TSSRepeatRate;
        static public TSSAutoRepeatStartStruct TSSRepeatStart;
        static public TouchKeypadMaxTouchesStruct KeypadMaxTouches;
        #endregion

        #region Read-Only Memory map structures

        // Analog status error byte. read only
        public struct StatusErrorStruct
        {
            /// <summary>
            /// Backing store for the register value. A one-byte register uses byte, so every bit
            /// pattern 0x00 to 0xFF is representable and the eight InfoBit properties map
            /// one-to-one onto its bits.
            /// </summary>
            private byte data;
            /// <summary>
            /// Data is the only mutable member. The setter stores whatever it is given without
            /// comparing it with MinValue or MaxValue, so any range check has to happen before the
            /// assignment.
            /// </summary>
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            /// <summary>
            /// Address is the device offset of the register's first byte. It is a constant of the
            /// type, so every copy of the struct reports the same address whatever Data holds.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x00;
                }
            }
            /// <summary>
            /// Size is the number of consecutive device bytes the value occupies, starting at
            /// Address. For this one-byte register a read or write covers offset 0x00 alone.
            /// </summary>
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// MinValue and MaxValue bound the integer value of Data. For this status byte they
            /// span the full 0x00 to 0xFF, so any combination of the eight error flags may appear.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFF;
                }
            }

            /// <summary>
            /// Each InfoBitN text describes bit N, with InfoBit7 the most significant. To test a
            /// flag, mask Data with 1 &lt;&lt; N. For example, Data = 0x48 has bits 6 and 3 set,
            /// which selects the second line of InfoBit6 and of InfoBit3: a calibration error and a
            /// payload size error.
            /// </summary>
            public string InfoBit7
            {
                get
                {
                    return "0 -> Baudrate auto configuration error not detected.\n\r" +
                           "1 -> Baudrate auto configuration error detected.";
                }
            }
            /// <summary>
            /// Bit 6 reports a calibration error. Whether the resistive screen ended up calibrated
            /// is reported separately by StatusReg2 bit 7.
            /// </summary>
            public string InfoBit6
            {
                get
                {
                    return "0 -> Calibration error not detected.\n\r" +
                           "1 -> Calibration error detected.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "0 -> Sampling time within range.\n\r" +
                           "1 -> Sampling time out of range.";
                }
            }
            /// <summary>
            /// Bit 4 is raised when a write targets a register the device treats as read only. It
            /// sits beside the address-range, payload-size, end-of-frame and parity flags of bits 3
            /// to 0, which together describe what was wrong with a received frame.
            /// </summary>
            public string InfoBit4
            {
                get
                {
                    return "0 -> No writing error.\n\r" +
                           "1 -> Attemp writing on a read only register.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "0 -> No payload size error.\n\r" +
                           "1 -> Payload size error.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "0 -> Address within range.\n\r" +
                           "1 -> Address out of range.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "0 -> End of frame received.\n\r" +
                           "1 -> End of frame missing.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "0 -> No parity error.\n\r" +
                           "1 -> Parity error.";
                }
            }
        }

        // Touch Status register 1, read only
        public struct StatusReg1Struct
        {
            /// <summary>
            /// Event flags raised by the device. The ZoomSize and RotateAngle descriptors refer to
            /// bits 5 and 4 of this register as the signal that their value is valid. Bit 2
            /// indicates a sample waiting in the FIFO registers at 0x0A to 0x0F.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    return 0x01;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFF;
                }
            }

            /// <summary>
            /// Example: Data = 0x81 sets bits 7 and 0. The resistive screen is touched and a
            /// resistive sample is pending, which points the host at the X, Y and pressure
            /// registers from 0x03 to 0x08.
            /// </summary>
            public string InfoBit7
            {
                get
                {
                    return "0 -> Resistive touch screen not touched.\r\n" +
                           "1 -> Resistive touch screen touched.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    // Bit 6 flags a pending two-touch event, the kind of input the zoom and rotate
                    // gesture flags in bits 5 and 4 build on.
                    return "0 -> Two touch event not detected.\r\n" +
                           "1 -> Two touch event pending for reading.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "0 -> Zoom gesture not detected.\r\n" +
                           "1 -> Zoom gesture pending for reading.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "0 -> Rotate gesture not detected.\r\n" +
                           "1 -> Rotate gesture pending for reading.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "0 -> Slide gesture not pending for reading.\r\n" +
                           "1 -> Slide gesture pending for reading.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "0 -> FIFO data is not pending for reading.\r\n" +
                           "1 -> FIFO data is pending for reading.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "0 -> Capacitive touch event not pending for reading.\r\n" +
                           "1 -> Capacitive touch event pending for reading.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "0 -> Resistive touch sample not pending for reading.\r\n" +
                           "1 -> Resistive touch sample pending for reading.";
                }
            }

        }

        // Touch Status register 2, read only
        public struct StatusReg2Struct
        {
            /// <summary>
            /// Unlike StatusReg1, this byte packs multi-bit fields. Bit 7 is a flag and bit 6 is
            /// unused. Bits 5 and 4 qualify the zoom and rotate gestures, SD occupies bits 3:2, and
            /// TST occupies bits 1:0.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    return 0x02;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFF;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "0 -> Resistive touch screen not calibrated.\n\r" +
                           "1 -> Resistive touch screen calibrated.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "N/A";
                }
            }
            /// <summary>
            /// Bits 5 and 4 give the direction of the gestures flagged in StatusReg1. Bit 5 is zoom
            /// in or out and bit 4 is clockwise or counter-clockwise, so each is read together with
            /// the matching StatusReg1 bit.
            /// </summary>
            public string InfoBit5
            {
                get
                {
                    return "0 -> Zoom in.\n\r" +
                           "1 -> Zoom out.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "0 -> Clock wise direction.\n\r" +
                           "1 -> Counter clock wise direction.";
                }
            }
            /// <summary>
            /// InfoBit3 and InfoBit2 return the same text because both bits belong to the two-bit
            /// SD field, which is read as a pair: (Data &gt;&gt; 2) &amp; 0x3. For Data = 0x0C that
            /// gives 3, binary 11, the vertical negative direction. The magnitude is in
            /// SlideDisplacement at 0x14.
            /// </summary>
            public string InfoBit3
            {
                get
                {
                    return "SD[3:2] = 00 -> Horizontal positive direction.\n\r" +
                           "SD[3:2] = 01 -> Horizontal negative direction.\n\r" +
                           "SD[3:2] = 10 -> Vertical positive direction.\n\r" +
                           "SD[3:2] = 11 -> Vertical negative direction.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "SD[3:2] = 00 -> Horizontal positive direction.\n\r" +
                           "SD[3:2] = 01 -> Horizontal negative direction.\n\r" +
                           "SD[3:2] = 10 -> Vertical positive direction.\n\r" +
                           "SD[3:2] = 11 -> Vertical negative direction.";
                }
            }
            /// <summary>
            /// TST spans bits 1:0 and is extracted as Data &amp; 0x3, so InfoBit1 and InfoBit0
            /// share one text. Data = 0x81 gives 01, a 4-wire resistive touch, and bit 7 also
            /// reports a calibrated screen.
            /// </summary>
            public string InfoBit1
            {
                get
                {
                    return "TST[1:0] = 00 -> Resistive touch not detected.\n\r" +
                           "TST[1:0] = 01 -> 4 Wires resistive touch detected.\n\r" +
                           "TST[1:0] = 10 -> 5 Wires resistive touch detected.\n\r" +
                           "TST[1:0] = 11 -> Not used.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "TST[1:0] = 00 -> Resistive touch not detected.\n\r" +
                           "TST[1:0] = 01 -> 4 Wires resistive touch detected.\n\r" +
                           "TST[1:0] = 10 -> 5 Wires resistive touch detected.\n\r" +
                           "TST[1:0] = 11 -> Not used.";
                }
            }

        }

        // Resistive touch X coordinates, read only
        public struct XCoordStruct
        {
            /// <summary>
            /// Two-byte values use int for Data because a byte cannot hold them. The int is wider
            /// than the register, so the 16-bit width comes from Size, not from the type.
            /// </summary>
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    return 0x03;
                }
            }
            /// <summary>
            /// Size 2 means the X coordinate occupies 0x03 and 0x04. That is why YCoordinate starts
            /// at 0x05 and Pressure at 0x07.
            /// </summary>
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            /// <summary>
            /// 0x1000 is 4096, the upper bound used here for X, Y and pressure and for their FIFO
            /// counterparts. It needs 13 bits, so it fits in the two-byte field.
            /// </summary>
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            /// <summary>
            /// Multi-bit values expose one InfoBits string for the whole field instead of eight
            /// per-bit strings. Code that shows help text must handle both shapes, since a
            /// descriptor has either InfoBits or InfoBit7 to InfoBit0, not both.
            /// </summary>
            public string InfoBits
            {
                get
                {
                    return "[15:0] = X coordinate";
                }
            }

        }

        // Resistive touch Y coordinates, read only
        public struct YCoordStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            /// <summary>
            /// Y occupies 0x05 and 0x06, sitting between X at 0x03 and pressure at 0x07. Moving any
            /// of these changes the offsets the others assume.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x05;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[15:0] = Y coordinate";
                }
            }

        }

        // Resistive touch pressure value, read only
        public struct PressureStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            /// <summary>
            /// Pressure is the third two-byte resistive result, covering 0x07 and 0x08. The next
            /// register, FifoStatus, is a single byte at 0x09.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x07;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[15:0] = Pressure value";
                }
            }

        }

        // FIFO status for touch screen, read only
        public struct FifoStatusStruct
        {
            /// <summary>
            /// Holds a flag and a counter rather than eight independent flags. The per-bit texts
            /// show which bits belong together.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    return 0x09;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            /// <summary>
            /// MaxValue 0x7F leaves bit 7 clear. Bits 7 and 6 are reported as N/A.
            /// </summary>
            public int MaxValue
            {
                get
                {
                    return 0x7F;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "N/A";
                }
            }
            /// <summary>
            /// Bit 5 compares the FIFO sample count with the watermark set in FifoSetup at 0x42.
            /// Example: Data = 0x25 has bit 5 set and low five bits 00101, so five samples are
            /// counted and the watermark has been reached.
            /// </summary>
            public string InfoBit5
            {
                get
                {
                    return "0 -> FIFO sample count F_CNT[5:0] < F_WMRK[3:0] watermark.\n\r" +
                           "1 -> FIFO sample count F_CNT[5:0] >= F_WMRK[3:0] watermark.";
                }
            }
            /// <summary>
            /// Bits 4 through 0 share one text because they form the F_CNT counter, read as Data
            /// &amp; 0x1F. 0x1F = 31 is the largest count this mask can express.
            /// </summary>
            public string InfoBit4
            {
                get
                {
                    return "F_CNT[4:0] = FIFO sample counter.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "F_CNT[4:0] = FIFO sample counter.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "F_CNT[4:0] = FIFO sample counter.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "F_CNT[4:0] = FIFO sample counter.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "F_CNT[4:0] = FIFO sample counter.";
                }
            }

        }

        // FIFO X coordinate, read only
        public struct FIFOXCoordStruct
        {
            /// <summary>
            /// The FIFO coordinate and pressure registers mirror the direct ones at 0x03, 0x05 and
            /// 0x07. They have the same two-byte width and the same 0 to 0x1000 range, and they
            /// occupy 0x0A through 0x0F.
            /// </summary>
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    return 0x0A;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[15:0] = FIFO X coordinate";
                }
            }

        }

        // FIFO Y coordinate, read only
        public struct FIFOYCoordStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    // FIFO Y follows FIFO X at 0x0C, keeping the same X, Y, pressure order and
                    // two-byte stride as the direct readings.
                    return 0x0C;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[15:0] = FIFO Y coordinate";
                }
            }

        }

        // FIFO pressure value, read only
        public struct FIFOPressureStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }
            public int Address
            {
                get
                {
                    // FifoPressure takes 0x0E and 0x0F, the last bytes before the baud rate at
                    // 0x10.
                    return 0x0E;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[15:0] = FIFO Pressure value";
                }
            }

        }

        // This register holds the baudrate value detected. read only
        public struct UartBaudrateStruct
        {
            /// <summary>
            /// The baud rate is a plain integer rather than a bit field, so it uses an int Data and
            /// a single InfoBits text.
            /// </summary>
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x10;
                }
            }
            /// <summary>
            /// Three bytes give 24 bits, enough for MaxValue 115200 = 0x01C200. MinValue 300 is
            /// 0x00012C. The 300 to 115200 range applies to the assembled value, not to each byte.
            /// </summary>
            public int Size
            {
                get
                {
                    return 3;
                }
            }
            public int MinValue
            {
                get
                {
                    return 300;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 115200;
                }
            }
            public string InfoBits
            {
                get
                {
                    return "[23:0] = UART baudrate";
                }
            }
        };
        // Reports the product identification number

        public struct DeviceIDStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// DeviceID sits at 0x13, directly after the three baud bytes 0x10 to 0x12.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x13;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = Product version.";
                }
            }
        };
        //Displacement since the initial touch in the axis displayed on bits 3 and 2 of register 0x02
        public struct SlideDisplacementStruct
        {
            /// <summary>
            /// Slide displacement is one unsigned byte. Its axis and sign come from the SD field in
            /// StatusReg2 bits 3:2, so the value alone does not say which way the slide went.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// 0x14 starts a run of one-byte gesture results: slide at 0x14, rotate at 0x15 and
            /// zoom at 0x16.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x14;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = Displacement since the initial touch.";
                }
            }
        };
        //When the rotate gesture is exercised (Register 0x01, bit 4 is set), this register
        //returns the angle rotated.
        public struct RotateAngleStruct
        {
            /// <summary>
            /// RotateAngle keeps its one-byte value in an int, but Size is still 1, so the device
            /// value spans 0 to 0xFF. The direction comes from StatusReg2 bit 4.
            /// </summary>
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x15;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = Rotate angle since the initial touch.";
                }
            }
        };
        //When the Zoom gesture is exercised (Register 0x01, bit 5 is set), this register
        //returns the zoom size, value can be positive or negative depending if Zoom IN/OUT
        public struct ZoomSizeStruct
        {
            /// <summary>
            /// Data is an unsigned byte while MinValue is -128, so a negative zoom arrives as a
            /// two's-complement pattern. A raw 0xF0 is stored as 240, and casting it with (sbyte)
            /// gives -16. StatusReg2 bit 5 reports the in or out direction as well.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x16;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// The -128 to 0x7F (127) limits are those of a signed byte and describe the
            /// interpreted zoom size, not the unsigned value held in Data.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return -128;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7f;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = Zoom size exercised.";
                }
            }
        };
        // This register shows the current state of each capacitive touch electrode:
        // touched or released. If the capacitive touch electrode is touched, the corresponding
        // bit will be set.If the electrode is released, the corresponding bit will
        // be cleared.
        public struct TouchElectrodeStatusStruct
        {
            /// <summary>
            /// One bit per electrode. Data = 0x05 has bits 0 and 2 set, so electrodes 0 and 2 are
            /// touched and the rest are released. The same bit positions select electrodes in
            /// ElectrodeEnablers at 0x68.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x20;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }
            /// <summary>
            /// Each of the eight texts names its own electrode, so InfoBitN describes electrode N
            /// and the bit is tested with Data &amp; (1 &lt;&lt; N).
            /// </summary>
            public string InfoBit7
            {
                get
                {
                    return "Electrode 7.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "Electrode 6.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "Electrode 5.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "Electrode 4.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "Electrode 3.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "Electrode 2.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "Electrode 1.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "Electrode 0.\n\r0 -> Electrode is untouched.\n\r1 -> Electrode is touched.";
                }
            }
        };
        //touch fault status
        public struct TouchFaultsStruct
        {
            /// <summary>
            /// Fault flags for capacitive sensing, kept in the low bits of a byte whose upper six
            /// bits are unused.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x21;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "N/A";
                }
            }
            /// <summary>
            /// Bit 1 reports a small-capacitor fault and bit 0 a charge timeout. The two can be set
            /// together, as in Data = 0x03.
            /// </summary>
            public string InfoBit1
            {
                get
                {
                    return "0 -> No small capacitor detected.\n\r1 -> Small capacitor detected.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "0 -> No timeout fault detected.\n\r1 -> Charge timeout detected.";
                }
            }

        };
        //Reads electrode 0 base capacitance.
        public struct E0_BaselineStruct
        {
            /// <summary>
            /// Baseline readings are two bytes wide, so Data is an int and the range is the full
            /// unsigned 16-bit span 0 to 0xFFFF (65535).
            /// </summary>
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x22;
                }
            }
            /// <summary>
            /// Size 2 puts E0 at 0x22 and 0x23. E1 follows at 0x24, E2 at 0x26 and E3 at 0x28, and
            /// that spacing depends on every baseline staying two bytes.
            /// </summary>
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFFFF;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E0 Electrode base capacitance.";
                }
            }
        };
        //Reads electrode 1 base capacitance.
        public struct E1_BaselineStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// Electrode 1's baseline occupies 0x24 and 0x25, right after E0. The four baseline
            /// descriptors differ only in Address and text.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x24;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFFFF;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E1 Electrode base capacitance.";
                }
            }
        };
        //Reads electrode 2 base capacitance.
        public struct E2_BaselineStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x26;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFFFF;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E2 Electrode base capacitance.";
                }
            }
        };
        //Reads electrode 3 base capacitance.
        public struct E3_BaselineStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x28;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFFFF;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E3 Electrode base capacitance.";
                }
            }
        };
        //Reads electrode 0 instant delta.
        public struct E0_DeltaStruct
        {
            /// <summary>
            /// Delta is signed and one byte, so Data uses sbyte and its -128 to 0x7F range matches
            /// the type exactly. Converting a raw byte with (sbyte) gives the value, for example
            /// 0xFE becomes -2.
            /// </summary>
            private sbyte data;
            public sbyte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// The deltas occupy one byte each at 0x2A to 0x2D, immediately after the last baseline
            /// byte at 0x29.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x2A;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return -128;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7F;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E0 instant delta.";
                }
            }
        };
        //Reads electrode 1 instant delta.
        public struct E1_DeltaStruct
        {
            private sbyte data;
            public sbyte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x2B;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return -128;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7F;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E1 instant delta.";
                }
            }
        };
        //Reads electrode 2 instant delta.
        public struct E2_DeltaStruct
        {
            private sbyte data;
            public sbyte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x2C;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return -128;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7F;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E2 instant delta.";
                }
            }
        };
        //Reads electrode 3 instant delta.
        public struct E3_DeltaStruct
        {
            private sbyte data;
            public sbyte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x2D;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return -128;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7F;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "[7:0] = E3 instant delta.";
                }
            }
        };
        //Provide additional information in rotary and slider mode about what is
        //going on.
        public struct TouchDynamicStatusStruct
        {
            /// <summary>
            /// Reported in rotary and slider modes, selected by CAP_CTL in ConfigurationReg. Bit 7
            /// flags movement, bit 6 gives direction, bits 5 and 4 are unused, and bits 3:0 carry
            /// displacement.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x2E;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "0 -> Movement not detected.\n\r" +
                                   "1 -> Movement detected.";
                }
            }
            /// <summary>
            /// Bit 6 gives direction by electrode order. Clear means movement from a
            /// higher-numbered electrode toward a lower one, and set means the reverse.
            /// </summary>
            public string InfoBit6
            {
                get
                {
                    return "0 -> Decremental (from Ex to Ey, where x > y).\n\r" +
                                    "1 -> Incremental (from Ex to Ey, where x < y).";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "N/A";
                }
            }

            public string InfoBit4
            {
                get
                {
                    return "N/A";
                }
            }
            
            /// <summary>
            /// Bits 3 to 0 form one 4-bit displacement, read as Data &amp; 0x0F, so all four texts
            /// match. Example: Data = 0xC5 means movement detected, incremental direction,
            /// displacement 5.
            /// </summary>
            public string InfoBit3
            {
                get
                {
                    return "[3:0] = Displacement.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "[3:0] = Displacement.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "[3:0] = Displacement.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "[3:0] = Displacement.";
                }
            }
        };
        //Report the status in keypad mode about electrode touched and its position.
        public struct TouchStaticStatusStruct
        {
            /// <summary>
            /// Keypad-mode status. Bit 7 is touch, bit 6 is invalid combination, bit 5 is unused,
            /// and bits 4:0 hold the position.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x2F;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "0 -> Touch not detected.\n\r1 -> Touch detected.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "0 -> Invalid combination not detected.\n\r1 -> Invalid combination detected.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "N/A";
                }
            }
            /// <summary>
            /// Position is Data &amp; 0x1F, from 0 to 31. Example: Data = 0x83 reports a touch at
            /// position 3 with no invalid combination. Data = 0xC3 would add the
            /// invalid-combination flag.
            /// </summary>
            public string InfoBit4
            {
                get
                {
                    return "[4:0] = Position";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "[4:0] = Position";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "[4:0] = Position";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "[4:0] = Position";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "[4:0] = Position";
                }
            }
        };
        //Capacitive electrode FIFO
        public struct CapacitiveElectrodesFIFOStruct
        {
            /// <summary>
            /// Each value holds one event entry. Bit 7 distinguishes touch from release, bit 6 is
            /// unused, and bits 5:0 carry the key number.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x30;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "0 -> Touch event.\n\r1 -> Release event.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "N/A";
                }
            }
            /// <summary>
            /// The key number is Data &amp; 0x3F, from 0 to 63. Example: Data = 0x82 is a release
            /// event for key 2, and 0x02 is the touch of the same key.
            /// </summary>
            public string InfoBit5
            {
                get
                {
                    return "[5:0] = Key Number";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "[5:0] = Key Number";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "[5:0] = Key Number";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "[5:0] = Key Number";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "[5:0] = Key Number";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "[5:0] = Key Number";
                }
            }
        };

        // Control flags to enable or disable communication or power modes.
        public struct ConfigurationRegStruct
        {
            /// <summary>
            /// A control byte the host composes from the flags described below before writing it to
            /// 0x40. Several other registers only matter in the mode chosen here.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x40;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFF;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "0 -> Pressure detection disable.\n\r1 -> Pressure detection enable.";
                }
            }
            /// <summary>
            /// CAP_CTL occupies bits 6:5. Read it as (Data &gt;&gt; 5) &amp; 0x3 and write it with
            /// (Data &amp; ~0x60) | (mode &lt;&lt; 5) so the other flags survive. Data = 0x40 gives
            /// 2, slider, and 0x60 gives 3, keypad. This mode decides which half of each TSSEvents
            /// text applies.
            /// </summary>
            public string InfoBit6
            {
                get
                {
                    return "CAP_CTL[6:5] = 00 -> Capacitive electrode disable.\n\r" +
                                    "CAP_CTL[6:5] = 01 -> Rotary configuration.\n\r" +
                                    "CAP_CTL[6:5] = 10 -> Slider configuration.\n\r" +
                                    "CAP_CTL[6:5] = 11 -> Keypad configuration.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "CAP_CTL[6:5] = 00 -> Capacitive electrode disable.\n\r" +
                                    "CAP_CTL[6:5] = 01 -> Rotary configuration.\n\r" +
                                    "CAP_CTL[6:5] = 10 -> Slider configuration.\n\r" +
                                    "CAP_CTL[6:5] = 11 -> Keypad configuration.";
                }
            }

            public string InfoBit4
            {
                get
                {
                    return "0 -> Slide gesture recognition disabled.\n\r1 -> Slide gesture recognition enabled.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "0 -> Rotation gesture recognition disabled.\n\r1 -> Rotation gesture recognition enabled.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "0 -> Pinch gesture recognition disabled.\n\r1 -> Pinch gesture recognition enabled.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "0 -> Sleep mode disabled.\n\r1 -> Sleep mode enabled.";
                }
            }
            /// <summary>
            /// Bits 1 and 0 select sleep and host-requested shutdown. Example: Data = 0x9C (1001
            /// 1100) enables pressure detection and all three gestures, leaves capacitive
            /// electrodes disabled, and keeps both power modes off.
            /// </summary>
            public string InfoBit0
            {
                get
                {
                    return "0 -> Shutdown mode disabled by host.\n\r1 -> Shutdown mode enabled by host.";
                }
            }
        }

        // These mechanisms provide a mean of stoping held state on both cases Re-
        // sistive and Capacitive touch screen.
        public struct TriggerEventsStruct
        {
            /// <summary>
            /// Selects which conditions raise the trigger. Bits 0 to 5 use the same positions as
            /// the matching pending flags in StatusReg1: resistive, capacitive, FIFO, slide, rotate
            /// and zoom.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x41;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x3F;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "0 -> Screen release trigger disabled.\n\r1 -> Screen release trigger enabled.";
                }
            }
            /// <summary>
            /// Bit 6 enables resistive calibration from the host side. The outcome is reported by
            /// StatusReg2 bit 7 (calibrated) and by StatusError bit 6 (calibration error).
            /// </summary>
            public string InfoBit6
            {
                get
                {
                    return "0 -> Resistive touch calibration disabled.\n\r1 -> Calibration enabled by host.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "0 -> Zoom IN/OUT trigger disabled.\n\r1 -> Zoom IN/OUT trigger enabled.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "0 -> Rotation CW/CCW trigger disabled.\n\r1 -> Rotation CW/CCW trigger enabled.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "0 -> Slide Vertical/Horizontal trigger disabled.\n\r1 -> Slide Vertical/Horizontal trigger enabled.";
                }
            }
            /// <summary>
            /// Bit 2 uses the condition FifoStatus bit 5 reports: the sample count at or above the
            /// F_WMRK watermark set in FifoSetup.
            /// </summary>
            public string InfoBit2
            {
                get
                {
                    return "0 -> FIFO sample cntr >= FIFO watermark value, trigger disable.\n\r1 -> FIFO sample cntr >= FIFO watermark value, trigger enable.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "0 -> Capacitive electrodes trigger disabled.\n\r1 -> Capacitive touch screen trigger enabled.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "0 -> Resistive touch screen trigger disabled.\n\r1 -> Resistive touch screen trigger enabled.";
                }
            }
        }

        // FIFO setup: enable bit and sample count watermark
        public struct FifoSetupStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// Packs the FIFO enable in bit 4 and the 4-bit watermark F_WMRK in bits 3:0.
            /// FifoStatus bit 5 compares the sample count against this threshold.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x42;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x0F;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "0 -> Disable FIFO.\n\r1 -> Enable FIFO.";
                }
            }

            /// <summary>
            /// The watermark is Data &amp; 0x0F, from 0 to 15. Data = 0x0A sets it to 10, so
            /// FifoStatus bit 5 rises once ten samples are counted.
            /// </summary>
            public string InfoBit3
            {
                get
                {
                    return "F_WMRK[3:0] = FIFO Event Sample Count Watermark.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "F_WMRK[3:0] = FIFO Event Sample Count Watermark.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "F_WMRK[3:0] = FIFO Event Sample Count Watermark.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "F_WMRK[3:0] = FIFO Event Sample Count Watermark.";
                }
            }
        };
        // X and Y sampling frequency for resistive touch screen
        public struct XYSamplingFreqStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x43;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// The 0x05 to 0x64 range is 5 to 100 milliseconds. Static fields start zeroed, so Data
            /// reads 0 here until assigned, and a check against MinValue rejects that initial
            /// value.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return 0x05;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x64;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "5-100 -> n milliseconds to be used.";
                }
            }

        };
        
        //X axis setting in microseconds.
        public struct XSettlingTimeStruct
        {
            /// <summary>
            /// Settling times are unsigned 16-bit microsecond counts held in an int. 0xFFFF is the
            /// largest, 65535 µs, about 65.5 ms.
            /// </summary>
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// The X, Y and Z settling times sit at 0x44, 0x46 and 0x48, two bytes each, ending at
            /// 0x49 just before the horizontal resolution at 0x4A.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x44;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFFFF;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "0-65535 -> n microseconds to be used.";
                }
            }

        };
        
        //Y axis settling time in microseconds.
        public struct YSettlingTimeStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x46;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xFFFF;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "0-65535 -> n microseconds to be used.";
                }
            }

        };
        
        //Pressure settling time in microseconds.
        public struct ZSettlingTimeStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// The Z settling time applies to the pressure reading, matching the pressure result
            /// kept at 0x07.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x48;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "0-65535 -> n microseconds to be used.";
                }
            }

        };

        //Horizontal Resolution
        public struct HorizontalResolutionStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x4A;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// Display resolution ranges from 0x30 = 48 to 0x1000 = 4096, the same upper bound as
            /// the resistive coordinates. The zeroed initial Data lies below this minimum until
            /// assigned.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return 0x0030;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Display Resolution on X axis.";
                }
            }

        };
        
        //Vertical Resolution
        public struct VerticalResolutionStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// Vertical resolution follows at 0x4C and 0x4D, leaving SlideSteps the single byte at
            /// 0x4E.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x4C;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0030;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x1000;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Display Resolution on Y axis.";
                }
            }

        };

        // Slide step for Rotary and Slider modes.
        public struct SlideStepStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// A single byte at 0x4E, between the two-byte resolutions and the calibration block
            /// that starts at 0x4F. Any value from 0 to 0xFF passes its limits.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x4E;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Define how many slides per axis can be detected.";
                }
            }
        };

        // Calibration Point 1, X coordinate
        public struct XCalPoint1Struct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// Calibration words use the full 16-bit range 0 to 0xFFFF rather than the 0 to 0x1000
            /// coordinate range, so these limits do not bound them to screen coordinates.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x4F;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "X Calibration Point 1.";
                }
            }
        };

        // Calibration Point 2, X coordinate
        public struct XCalPoint2Struct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// X point 2 follows point 1 two bytes later. Each X point's address is 0x4F + 2 ×
            /// (index − 1), for example 0x53 for point 3.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x51;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "X Calibration Point 2.";
                }
            }
        };

        // Calibration Point 3, X coordinate
        public struct XCalPoint3Struct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x53;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "X Calibration Point 3.";
                }
            }
        };

        // Calibration Point 1, Y coordinate
        public struct YCalPoint1Struct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// The Y points start at 0x55, immediately after X point 3's bytes 0x53 and 0x54, and
            /// repeat the same two-byte stride.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x55;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Y Calibration Point 1.";
                }
            }
        };

        // Calibration Point 2, Y coordinate
        public struct YCalPoint2Struct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x57;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Y Calibration Point 2.";
                }
            }
        };

        // Calibration Point 3, Y coordinate
        public struct YCalPoint3Struct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x59;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Y Calibration Point 3.";
                }
            }
        };

        // X axis Calibration constant
        public struct XCalKStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// The X constant at 0x5B and the Y constant at 0x5D close the calibration block. Both
            /// use the same two-byte, 0 to 0xFFFF layout as the points.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x5B;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "X Calibration Constant.";
                }
            }
        };

        // Y axis Calibration constant
        public struct YCalKStruct
        {
            private int data;
            public int Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x5D;
                }
            }
            public int Size
            {
                get
                {
                    return 2;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x0000;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xffff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Y Calibration Constant.";
                }
            }
        };

        // Setting for special modes Lower-power, DC Tracker, startup calibration and stuck
        // key feature.
        public struct TSSSystemConfigStruct
        {
            /// <summary>
            /// Only bits 5, 4 and 2 are defined: DC tracker, stuck-key and low power. The other
            /// five read N/A. Data = 0x34 (0011 0100) enables all three features.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x60;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBit7
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "N/A";
                }
            }
            /// <summary>
            /// Bit 5 gates the DC tracker, whose period is TouchTrackerRate at 0x61. Bit 4 gates
            /// the stuck-key handling whose timeout is TouchStuckTimeout at 0x63.
            /// </summary>
            public string InfoBit5
            {
                get
                {
                    return "0 -> The DC Tracker filtering mechanism is disabled.\n\r1 -> The DC Tracker filtering mechanism is enabled.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "0 -> Stuck-key is disabled.\n\r1 -> Stuck-key is enabled.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "0 -> Low Power Mode is disabled.\n\r1 -> Low Power Mode is enabled.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "N/A";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "N/A";
                }
            }

        };

        // DC tracker filtering period used to compute the electrode baseline data,
        // changing the data rate of the touch sensors hardware reading. In this way,
        // the digital filter is slowed to enhance the SNR.
        public struct DCTrackerRateStruct
        {
            /// <summary>
            /// One byte whose value is a count of task executions rather than a bit field.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x61;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            /// <summary>
            /// The tracker is also off when this byte is 0. Otherwise a value n runs it every n
            /// task executions, so 4 means once in every four.
            /// </summary>
            public string InfoBits
            {
                get
                {
                    return "0 -> DC tracker feature disabled.\n\r1-255 -> DC tracker executed every n task executions.";
                }
            }

        };

        // When the electrode state is changing from untouched (released) to touched,
        // this setting clears the DC Tracker filter. The gain value to be set for this
        // setting lies in the range from 1 clears the filter for every measurement to
        // 32 clears the filter after 32 measurements.
        public struct TouchResponseTimeStruct
        {
            /// <summary>
            /// A count of measurements, kept in a byte with a range far smaller than 0xFF.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x62;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// 1 to 0x20 is 1 to 32 measurements. 0 lies outside the range, and the zeroed initial
            /// Data reads 0 until assigned.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return 0x01;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x20;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "1-32 -> n measurements to be used.";
                }
            }

        };

        // Timeout in units of task execution periods after which an electrode state is
        // assumed to be stuck by recalibration.
        public struct TouchStuckTimeoutStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x63;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            /// <summary>
            /// 0 disables the stuck-key timeout. A value of 200 makes an electrode be recalibrated
            /// after 200 task executions, working together with TSSSystemConfig bit 4.
            /// </summary>
            public string InfoBits
            {
                get
                {
                    return "0 -> Stuck key feature disabled.\n\r1-255 -> Electrode recalibrated after n task executions..";
                }
            }
        };

        // Sensitivity threshold for electrode 0.
        public struct SensitivityE0Struct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x64;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// Per-electrode thresholds run from 2 to 0x7F (127). E0 to E3 each have one such byte
            /// at 0x64, 0x65, 0x66 and 0x67, and the four descriptors differ only in Address and
            /// text.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return 0x02;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7f;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Electrode 0 Capacitive Threshold";
                }
            }
        };

        // Sensitivity threshold for electrode 1.
        public struct SensitivityE1Struct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// Electrode 1's threshold sits one byte after electrode 0's at 0x65, so the address is
            /// 0x64 plus the electrode number.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x65;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x02;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7f;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Electrode 1 Capacitive Threshold";
                }
            }
        };

        // Sensitivity threshold for electrode 2.
        public struct SensitivityE2Struct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x66;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x02;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7f;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Electrode 2 Capacitive Threshold";
                }
            }
        };


        // Sensitivity threshold for electrode 3.
        public struct SensitivityE3Struct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x67;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x02;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x7f;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Electrode 3 Capacitive Threshold";
                }
            }
        };


        // Control to enable/disable touch electrode.
        public struct TouchElectrodeEnablersStruct
        {
            /// <summary>
            /// One bit per electrode, using the same bit positions as ElectrodeStatus. Data = 0x05
            /// enables electrodes 0 and 2.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x68;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }

            /// <summary>
            /// InfoBitN describes electrode N, mirroring the layout of the ElectrodeStatus texts.
            /// </summary>
            public string InfoBit7
            {
                get
                {
                    return "Electrode 7.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "Electrode 6.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "Electrode 5.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "Electrode 4.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit3
            {
                get
                {
                    return "Electrode 3.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "Electrode 2.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "Electrode 1.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "Electrode 0.\n\r0 -> Electrode disabled.\n\r1 -> Electrode enabled.";
                }
            }
        };

        //Scan Period of low power mode
        public struct LowPowerScanPeriodStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x69;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            /// <summary>
            /// The scan period is a 4-bit value from 0 to 15.
            /// </summary>
            public int MaxValue
            {
                get
                {
                    return 0x0f;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Scan Period for low power mode.";
                }
            }
        };
        
        //Electrode to be scanned on low power mode.
        public struct LowPowerElectrodeStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x6A;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            /// <summary>
            /// An electrode number from 0 to 3, selecting one of the four electrodes that have
            /// baseline, delta and sensitivity registers above.
            /// </summary>
            public int MaxValue
            {
                get
                {
                    return 0x03;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Electrode number to be scanned in low power mode.";
                }
            }
        };
        
        //Electrode low power mode sensitivity to exit the low power mode.
        public struct LowPowerElectrodeSensitivityStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x6B;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            /// <summary>
            /// The exit sensitivity spans the full byte 0 to 0xFF, a wider range than the 2 to 127
            /// per-electrode thresholds at 0x64 to 0x67.
            /// </summary>
            public string InfoBits
            {
                get
                {
                    return "Electrode sensitivity to exit the low power mode.";
                }
            }
        };
        //Capacitive touch resolution for measurements.
        public struct TSSCapacitiveResolutionStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x6C;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            /// <summary>
            /// The 0x08 to 0x0B range is 8 to 11. As with other nonzero minimums, Data starts at 0
            /// and must be assigned before it falls in range.
            /// </summary>
            public int MinValue
            {
                get
                {
                    return 0x08;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x0b;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "Resolution value to be use for Capacitance measurement.";
                }
            }
        };
        
        //Allow on host to enable/disable certain events
        public struct TSSEventsStruct
        {
            /// <summary>
            /// The meaning of each bit depends on the mode chosen by CAP_CTL in ConfigurationReg,
            /// with one reading for rotary and slider and another for keypad. Example: Data = 0x03
            /// enables initial touch and movement in rotary or slider mode, but touch and release
            /// in keypad mode.
            /// </summary>
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x6D;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0x07;
                }
            }

            /// <summary>
            /// Bits 7 and 6 have meaning only in keypad mode: max keys exceeded and buffer
            /// overflow. The key limit they refer to is set in KeypadMaxTouches at 0x70.
            /// </summary>
            public string InfoBit7
            {
                get
                {
                    return "Rotary & Slider\nN/A.\nKeypad\n0 -> Max key pressed does not exceeded.\n1 -> Max key pressed exceeded.";
                }
            }
            public string InfoBit6
            {
                get
                {
                    return "Rotary & Slider\nN/A.\nKeypad\n0 -> Free space available on buffer.\n1 -> Buffer overflowed.";
                }
            }
            public string InfoBit5
            {
                get
                {
                    return "N/A.";
                }
            }
            public string InfoBit4
            {
                get
                {
                    return "Rotary & Slider\n0 -> Release event disabled.\n\r1 -> Release event enabled.\nKeypad\n0 -> Key exceed disabled.\n1 -> Key exceed enabled.";
                }
            }
            /// <summary>
            /// Bit 3 enables auto-repeat in rotary and slider modes, while in keypad mode
            /// auto-repeat is bit 2. Its timing comes from TSSRepeatRate and TSSRepeatStart at 0x6E
            /// and 0x6F.
            /// </summary>
            public string InfoBit3
            {
                get
                {
                    return "Rotary & Slider\n0 -> Auto-repeat disabled.\n\r1 -> Auto-repeat feature enabled.\nKeypad\n0 -> Buffer overflow event disabled.\n1 -> Buffer overflow event enabled.";
                }
            }
            public string InfoBit2
            {
                get
                {
                    return "Rotary & Slider\n0 -> Hold Event disabled.\n\r1 -> Hold Event enabled.\nKeypad\n0 -> Auto-repeat disabled.\n1 -> Auto-repeat enabled.";
                }
            }
            public string InfoBit1
            {
                get
                {
                    return "Rotary & Slider\n0 -> Movement event disabled.\n\r1 -> Movement event enabled.\nKeypad\n0 -> Release event disabled.\n1 -> Release event enabled.";
                }
            }
            public string InfoBit0
            {
                get
                {
                    return "Rotary & Slider\n0 -> Initial Touch event disabled.\n\r1 -> Initial Touch event enabled.\nKeypad\n0 -> Touch event disabled.\n1 -> Touch event enabled.";
                }
            }
        };
        //When a touch event occurs, the auto-repeat feature determines the frequency
        //at which Touch is declared (rate feature)
        public struct TSSAutoRepeatRateStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// 0 disables auto-repeat. A value n from 1 to 255 repeats the touch report every n
            /// executions once the wait set in TSSRepeatStart has passed.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x6E;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "0 -> Auto-repeat feature disabled.\n\r1-255 -> Touch event reported every n execution times.";
                }
            }
        };

        // When a touch event occurs, the auto repeat feature determines the delay to
        // wait before declaring Touch.
        public struct TSSAutoRepeatStartStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// The start delay counts executions before repeating begins, from 0 to 255. Unlike the
            /// rate, 0 here is listed as a valid wait rather than as a disable.
            /// </summary>
            public int Address
            {
                get
                {
                    return 0x6f;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            public int MaxValue
            {
                get
                {
                    return 0xff;
                }
            }

            public string InfoBits
            {
                get
                {
                    return "0-255 -> Wait n execution times before auto-repeat..";
                }
            }
        };

        //Number of maximum pressed keys allowed.
        public struct TouchKeypadMaxTouchesStruct
        {
            private byte data;
            public byte Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public int Address
            {
                get
                {
                    return 0x70;
                }
            }
            public int Size
            {
                get
                {
                    return 1;
                }
            }
            public int MinValue
            {
                get
                {
                    return 0x00;
                }
            }
            /// <summary>
            /// The range is 0 to 15. 0 means no limit; otherwise at most n keys are allowed. Going
            /// past the limit is what TSSEvents bit 7 reports in keypad mode.
            /// </summary>
            public int MaxValue
            {
                get
                {
                    return 0x0F;
                }
            }
            public string InfoBits
            {
                get
                {
                    return "0 -> No limit established.\n\r1-15 -> Limit set to n keys.";
                }
            }
        };
        #endregion

    }
}
