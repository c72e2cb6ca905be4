/*
 * Declares the fields of a sealed Windows Forms UserControl that also implements IView and
 * IResource. These are two combo width constants, a component name string, an IAppletItemManager
 * reference and an IAlwaysView reference (both starting as null), and a long series of GroupBox,
 * DTGLabelTextUnit and DTGLblCmbUnit controls. The control fields come in runs that each start
 * with a GroupBox named for a block: eight analog inputs, two analog outputs, one discrete input,
 * three digital outputs and three totalizers. Eight further GroupBox, text unit and combo unit
 * triples follow them. Runs of the same kind of block repeat one field type order, so each field
 * has a counterpart at the same position in its siblings' runs.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Parameterize
{
    public sealed partial class AnalogInput1 : UserControl, IView, IResource
    {
        // Constants
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// At 170 against COMBO_WIDTH's 150, any combo sized with this constant comes out 20 wider.
        /// Being const, both values are compiled into each use and cannot change at run time.
        /// </summary>
        private const int COMBO_WIDTH_LEFTSIDE = 170;
        /// <summary>
        /// A private const string, so its text is fixed at compile time and can only be read inside
        /// this class.
        /// </summary>
        private const string COMPONENT_NAME = "Device Setup Transmitter";

        // DTM 500 Interfaces
        private IAppletItemManager _objAppItemManager = null;

        // Member variables
        private DORMEVIA.Src.IAlwaysView objAlwaysView = null;

        /// <summary>
        /// First analog input block, and the only one whose fields carry descriptive names. They
        /// run from filter time constant, tag, static revision number, unit, channel and upper
        /// value, through decimal point and five limit fields, to output scale, process value scale
        /// and function block selection.
        /// </summary>
        private GroupBox grpAnalogInput1;
        private DTGLabelTextUnit txtFilterTimeConst;
        private DTGLabelTextUnit txtTag;
        private DTGLabelTextUnit txtStaticRevisionNo;
        private DTGLblCmbUnit cboUnit;
        private DTGLblCmbUnit cboChannel;
        private DTGLabelTextUnit txtUppervalue;
        private GroupBox grpHumanInterface;
        private DTGLblCmbUnit cboDecimalPoint;
        private GroupBox groupBox1;
        /// <summary>
        /// The five limit fields are declared in mixed order: hysteresis, lower warning, upper
        /// alarm, upper warning, lower alarm. Code that walks them by declaration order gets that
        /// sequence, not a low-to-high one.
        /// </summary>
        private DTGLabelTextUnit txtLimitHysteresis;
        private DTGLabelTextUnit txtLowerLimitWarning;
        private DTGLabelTextUnit txtUpperLimitAlarm;
        private DTGLabelTextUnit txtUpperLimitWarning;
        private DTGLabelTextUnit txtLowerLimitAlarm;
        private GroupBox grpOutputScale;
        private DTGLabelTextUnit txtUpperValue2;
        private DTGLabelTextUnit txtLowerValue2;
        private GroupBox grpProcessValueScale;
        /// <summary>
        /// txtUppervalue, txtUpperValue2 and txtUpper2Value differ only in letter case or digit
        /// placement. Any rename or reference must match the exact spelling, or it silently targets
        /// a different field.
        /// </summary>
        private DTGLabelTextUnit txtLowerValue;
        private DTGLabelTextUnit txtUpper2Value;
        private DTGLblCmbUnit cboSelectFuncBlock;
        private GroupBox grpFunctionBlockSelect;
        /// <summary>
        /// From here through grpAnalogInput8, each block is a run of 20 fields in one type order:
        /// its GroupBox, then a GroupBox and one combo unit, then a GroupBox and five text units,
        /// then two pairs of a GroupBox and two text units, then two combo units and three text
        /// units. Numbered names advance by 12 text units and 3 combo units per block. For block n,
        /// text units start at 12*(n-2)+1 and combo units at 3*(n-2)+1; block 8 starts at 73 and
        /// 19.
        /// </summary>
        private GroupBox grpAnalogInput2;
        private GroupBox groupBox2;
        private DTGLblCmbUnit dtgLblCmbUnit1;
        private GroupBox groupBox3;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private GroupBox groupBox4;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private GroupBox groupBox5;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private DTGLblCmbUnit dtgLblCmbUnit2;
        private DTGLblCmbUnit dtgLblCmbUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private DTGLabelTextUnit dtgLabelTextUnit12;
        /// <summary>
        /// GroupBox numbers are not tied to blocks the way text and combo numbers are. This block
        /// uses groupBox6 to groupBox9, the next one jumps to groupBox11, and numbers 10, 15, 20,
        /// 25 and 30 appear only in the output blocks.
        /// </summary>
        private GroupBox grpAnalogInput3;
        private GroupBox groupBox6;
        private DTGLblCmbUnit dtgLblCmbUnit4;
        private GroupBox groupBox7;
        private DTGLabelTextUnit dtgLabelTextUnit13;
        private DTGLabelTextUnit dtgLabelTextUnit14;
        private DTGLabelTextUnit dtgLabelTextUnit15;
        private DTGLabelTextUnit dtgLabelTextUnit16;
        private DTGLabelTextUnit dtgLabelTextUnit17;
        private GroupBox groupBox8;
        private DTGLabelTextUnit dtgLabelTextUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit19;
        private GroupBox groupBox9;
        private DTGLabelTextUnit dtgLabelTextUnit20;
        private DTGLabelTextUnit dtgLabelTextUnit21;
        private DTGLblCmbUnit dtgLblCmbUnit5;
        private DTGLblCmbUnit dtgLblCmbUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit22;
        private DTGLabelTextUnit dtgLabelTextUnit23;
        private DTGLabelTextUnit dtgLabelTextUnit24;
        private GroupBox grpAnalogInput4;
        private GroupBox groupBox11;
        private DTGLblCmbUnit dtgLblCmbUnit7;
        private GroupBox groupBox12;
        private DTGLabelTextUnit dtgLabelTextUnit25;
        private DTGLabelTextUnit dtgLabelTextUnit26;
        private DTGLabelTextUnit dtgLabelTextUnit27;
        private DTGLabelTextUnit dtgLabelTextUnit28;
        private DTGLabelTextUnit dtgLabelTextUnit29;
        private GroupBox groupBox13;
        private DTGLabelTextUnit dtgLabelTextUnit30;
        private DTGLabelTextUnit dtgLabelTextUnit31;
        private GroupBox groupBox14;
        private DTGLabelTextUnit dtgLabelTextUnit32;
        private DTGLabelTextUnit dtgLabelTextUnit33;
        private DTGLblCmbUnit dtgLblCmbUnit8;
        private DTGLblCmbUnit dtgLblCmbUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit34;
        private DTGLabelTextUnit dtgLabelTextUnit35;
        private DTGLabelTextUnit dtgLabelTextUnit36;
        private GroupBox grpAnalogInput5;
        private GroupBox groupBox16;
        private DTGLblCmbUnit dtgLblCmbUnit10;
        private GroupBox groupBox17;
        private DTGLabelTextUnit dtgLabelTextUnit37;
        private DTGLabelTextUnit dtgLabelTextUnit38;
        private DTGLabelTextUnit dtgLabelTextUnit39;
        private DTGLabelTextUnit dtgLabelTextUnit40;
        private DTGLabelTextUnit dtgLabelTextUnit41;
        private GroupBox groupBox18;
        private DTGLabelTextUnit dtgLabelTextUnit42;
        private DTGLabelTextUnit dtgLabelTextUnit43;
        private GroupBox groupBox19;
        private DTGLabelTextUnit dtgLabelTextUnit44;
        private DTGLabelTextUnit dtgLabelTextUnit45;
        private DTGLblCmbUnit dtgLblCmbUnit11;
        private DTGLblCmbUnit dtgLblCmbUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit46;
        private DTGLabelTextUnit dtgLabelTextUnit47;
        private DTGLabelTextUnit dtgLabelTextUnit48;
        private GroupBox grpAnalogInput6;
        private GroupBox groupBox21;
        private DTGLblCmbUnit dtgLblCmbUnit13;
        private GroupBox groupBox22;
        private DTGLabelTextUnit dtgLabelTextUnit49;
        private DTGLabelTextUnit dtgLabelTextUnit50;
        private DTGLabelTextUnit dtgLabelTextUnit51;
        private DTGLabelTextUnit dtgLabelTextUnit52;
        private DTGLabelTextUnit dtgLabelTextUnit53;
        private GroupBox groupBox23;
        private DTGLabelTextUnit dtgLabelTextUnit54;
        private DTGLabelTextUnit dtgLabelTextUnit55;
        private GroupBox groupBox24;
        private DTGLabelTextUnit dtgLabelTextUnit56;
        private DTGLabelTextUnit dtgLabelTextUnit57;
        private DTGLblCmbUnit dtgLblCmbUnit14;
        private DTGLblCmbUnit dtgLblCmbUnit15;
        private DTGLabelTextUnit dtgLabelTextUnit58;
        private DTGLabelTextUnit dtgLabelTextUnit59;
        private DTGLabelTextUnit dtgLabelTextUnit60;
        private GroupBox grpAnalogInput7;
        private GroupBox groupBox26;
        private DTGLblCmbUnit dtgLblCmbUnit16;
        private GroupBox groupBox27;
        private DTGLabelTextUnit dtgLabelTextUnit61;
        private DTGLabelTextUnit dtgLabelTextUnit62;
        private DTGLabelTextUnit dtgLabelTextUnit63;
        private DTGLabelTextUnit dtgLabelTextUnit64;
        private DTGLabelTextUnit dtgLabelTextUnit65;
        private GroupBox groupBox28;
        private DTGLabelTextUnit dtgLabelTextUnit66;
        private DTGLabelTextUnit dtgLabelTextUnit67;
        private GroupBox groupBox29;
        private DTGLabelTextUnit dtgLabelTextUnit68;
        private DTGLabelTextUnit dtgLabelTextUnit69;
        private DTGLblCmbUnit dtgLblCmbUnit17;
        private DTGLblCmbUnit dtgLblCmbUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit70;
        private DTGLabelTextUnit dtgLabelTextUnit71;
        private DTGLabelTextUnit dtgLabelTextUnit72;
        /// <summary>
        /// Last analog input block. Its text units 73 to 84 and combo units 19 to 21 end the runs
        /// that the analog output blocks continue from text unit 85 and combo unit 22.
        /// </summary>
        private GroupBox grpAnalogInput8;
        private GroupBox groupBox31;
        private DTGLblCmbUnit dtgLblCmbUnit19;
        private GroupBox groupBox32;
        private DTGLabelTextUnit dtgLabelTextUnit73;
        private DTGLabelTextUnit dtgLabelTextUnit74;
        private DTGLabelTextUnit dtgLabelTextUnit75;
        private DTGLabelTextUnit dtgLabelTextUnit76;
        private DTGLabelTextUnit dtgLabelTextUnit77;
        private GroupBox groupBox33;
        private DTGLabelTextUnit dtgLabelTextUnit78;
        private DTGLabelTextUnit dtgLabelTextUnit79;
        private GroupBox groupBox34;
        private DTGLabelTextUnit dtgLabelTextUnit80;
        private DTGLabelTextUnit dtgLabelTextUnit81;
        private DTGLblCmbUnit dtgLblCmbUnit20;
        private DTGLblCmbUnit dtgLblCmbUnit21;
        private DTGLabelTextUnit dtgLabelTextUnit82;
        private DTGLabelTextUnit dtgLabelTextUnit83;
        private DTGLabelTextUnit dtgLabelTextUnit84;
        /// <summary>
        /// First of two analog output blocks of 19 fields each in the same type order. Several
        /// members here carry names where block 2 keeps numbered names at the same positions; for
        /// example, cboFailSafeMode lines up with dtgLblCmbUnit24, and cboOutChannel with
        /// dtgLblCmbUnit27.
        /// </summary>
        private GroupBox grpAnalogOutput1;
        private GroupBox groupBox10;
        private DTGLabelTextUnit dtgLabelTextUnit85;
        private DTGLblCmbUnit cboFailSafeMode;
        private DTGLabelTextUnit dtgLabelTextUnit86;
        private GroupBox groupBox15;
        private DTGLblCmbUnit cboOutScaleDecimalPoint;
        private DTGLblCmbUnit cboOutScaleUnit;
        private DTGLabelTextUnit dtgLabelTextUnit87;
        private DTGLabelTextUnit dtgLabelTextUnit88;
        private GroupBox grpOutChannel;
        private DTGLblCmbUnit cboOutChannel;
        private GroupBox grpPVScale;
        private DTGLblCmbUnit dtgLblCmbUnit22;
        private DTGLabelTextUnit dtgLabelTextUnit89;
        private DTGLabelTextUnit dtgLabelTextUnit90;
        private DTGLblCmbUnit dtgLblCmbUnit23;
        private GroupBox grpInChannel;
        private DTGLblCmbUnit cboInChannel;
        /// <summary>
        /// Mirrors grpAnalogOutput1 position by position. groupBox35, groupBox36 and groupBox37 sit
        /// where grpOutChannel, grpPVScale and grpInChannel sit, and dtgLblCmbUnit30 sits where
        /// cboInChannel sits.
        /// </summary>
        private GroupBox grpAnalogOutput2;
        private GroupBox groupBox25;
        private DTGLabelTextUnit dtgLabelTextUnit91;
        private DTGLblCmbUnit dtgLblCmbUnit24;
        private DTGLabelTextUnit dtgLabelTextUnit92;
        private GroupBox groupBox30;
        private DTGLblCmbUnit dtgLblCmbUnit25;
        private DTGLblCmbUnit dtgLblCmbUnit26;
        private DTGLabelTextUnit dtgLabelTextUnit93;
        private DTGLabelTextUnit dtgLabelTextUnit94;
        private GroupBox groupBox35;
        private DTGLblCmbUnit dtgLblCmbUnit27;
        private GroupBox groupBox36;
        private DTGLblCmbUnit dtgLblCmbUnit28;
        private DTGLabelTextUnit dtgLabelTextUnit95;
        private DTGLabelTextUnit dtgLabelTextUnit96;
        private DTGLblCmbUnit dtgLblCmbUnit29;
        private GroupBox groupBox37;
        private DTGLblCmbUnit dtgLblCmbUnit30;
        /// <summary>
        /// Discrete input block of nine fields: a GroupBox, one text unit and one combo unit, then
        /// a GroupBox and four combo units, three of which carry names (target mode, actual mode,
        /// invert input value). It has one text unit fewer than each digital output block that
        /// follows.
        /// </summary>
        private GroupBox grpDiscreteInput1;
        private GroupBox groupBox38;
        private DTGLabelTextUnit dtgLabelTextUnit97;
        private DTGLblCmbUnit dtgLblCmbUnit31;
        private GroupBox groupBox39;
        private DTGLblCmbUnit cboTargetMode;
        private DTGLblCmbUnit cboActualMode;
        private DTGLblCmbUnit cboInvertInputValue;
        private DTGLblCmbUnit dtgLblCmbUnit32;
        /// <summary>
        /// Three digital output blocks of ten fields each share one type order: GroupBox, GroupBox,
        /// text unit, combo unit, text unit, GroupBox, four combo units. Only this block names a
        /// member, cboInvertSetpoint, third of its four combos; the matching fields are
        /// dtgLblCmbUnit40 in block 2 and dtgLblCmbUnit45 in block 3.
        /// </summary>
        private GroupBox grpDigitalOutput1;
        private GroupBox groupBox20;
        private DTGLabelTextUnit dtgLabelTextUnit98;
        private DTGLblCmbUnit dtgLblCmbUnit33;
        private DTGLabelTextUnit dtgLabelTextUnit99;
        private GroupBox groupBox40;
        private DTGLblCmbUnit dtgLblCmbUnit34;
        private DTGLblCmbUnit dtgLblCmbUnit35;
        private DTGLblCmbUnit cboInvertSetpoint;
        private DTGLblCmbUnit dtgLblCmbUnit36;
        private GroupBox grpDigitalOutput2;
        private GroupBox groupBox42;
        private DTGLabelTextUnit dtgLabelTextUnit100;
        private DTGLblCmbUnit dtgLblCmbUnit37;
        private DTGLabelTextUnit dtgLabelTextUnit101;
        private GroupBox groupBox43;
        private DTGLblCmbUnit dtgLblCmbUnit38;
        private DTGLblCmbUnit dtgLblCmbUnit39;
        private DTGLblCmbUnit dtgLblCmbUnit40;
        private DTGLblCmbUnit dtgLblCmbUnit41;
        private GroupBox grpDigitalOutput3;
        private GroupBox groupBox44;
        private DTGLabelTextUnit dtgLabelTextUnit102;
        private DTGLblCmbUnit dtgLblCmbUnit42;
        private DTGLabelTextUnit dtgLabelTextUnit103;
        private GroupBox groupBox45;
        private DTGLblCmbUnit dtgLblCmbUnit43;
        private DTGLblCmbUnit dtgLblCmbUnit44;
        private DTGLblCmbUnit dtgLblCmbUnit45;
        private DTGLblCmbUnit dtgLblCmbUnit46;
        /// <summary>
        /// Three totalizer blocks of 14 fields each share the order: GroupBox, GroupBox, five text
        /// units, four combo units, three text units. cboMode is the fourth combo here, matching
        /// dtgLblCmbUnit53 and dtgLblCmbUnit57 in the second and third blocks.
        /// </summary>
        private GroupBox grpTotalizerBlock1;
        private GroupBox groupBox46;
        private DTGLabelTextUnit dtgLabelTextUnit104;
        private DTGLabelTextUnit dtgLabelTextUnit105;
        private DTGLabelTextUnit dtgLabelTextUnit106;
        private DTGLabelTextUnit dtgLabelTextUnit107;
        private DTGLabelTextUnit dtgLabelTextUnit108;
        private DTGLblCmbUnit dtgLblCmbUnit47;
        private DTGLblCmbUnit dtgLblCmbUnit48;
        private DTGLblCmbUnit dtgLblCmbUnit49;
        private DTGLblCmbUnit cboMode;
        private DTGLabelTextUnit dtgLabelTextUnit109;
        private DTGLabelTextUnit dtgLabelTextUnit110;
        private DTGLabelTextUnit dtgLabelTextUnit111;
        private GroupBox grpTotalizerBlock2;
        private GroupBox groupBox48;
        private DTGLabelTextUnit dtgLabelTextUnit112;
        private DTGLabelTextUnit dtgLabelTextUnit113;
        private DTGLabelTextUnit dtgLabelTextUnit114;
        private DTGLabelTextUnit dtgLabelTextUnit115;
        private DTGLabelTextUnit dtgLabelTextUnit116;
        private DTGLblCmbUnit dtgLblCmbUnit50;
        private DTGLblCmbUnit dtgLblCmbUnit51;
        private DTGLblCmbUnit dtgLblCmbUnit52;
        private DTGLblCmbUnit dtgLblCmbUnit53;
        private DTGLabelTextUnit dtgLabelTextUnit117;
        private DTGLabelTextUnit dtgLabelTextUnit118;
        private DTGLabelTextUnit dtgLabelTextUnit119;
        private GroupBox grpTotalizerBlock3;
        private GroupBox groupBox50;
        private DTGLabelTextUnit dtgLabelTextUnit120;
        private DTGLabelTextUnit dtgLabelTextUnit121;
        private DTGLabelTextUnit dtgLabelTextUnit122;
        private DTGLabelTextUnit dtgLabelTextUnit123;
        private DTGLabelTextUnit dtgLabelTextUnit124;
        private DTGLblCmbUnit dtgLblCmbUnit54;
        private DTGLblCmbUnit dtgLblCmbUnit55;
        private DTGLblCmbUnit dtgLblCmbUnit56;
        private DTGLblCmbUnit dtgLblCmbUnit57;
        private DTGLabelTextUnit dtgLabelTextUnit125;
        private DTGLabelTextUnit dtgLabelTextUnit126;
        private DTGLabelTextUnit dtgLabelTextUnit127;
        /// <summary>
        /// Eight trailing runs follow the totalizers, each a GroupBox, one text unit and one combo
        /// unit, with no block-named GroupBox ahead of them. Their text and combo numbers rise in
        /// step, so run k pairs dtgLabelTextUnit(127+k) with dtgLblCmbUnit(57+k). Their GroupBox
        /// numbers (41, 47, 49, 51 to 55) do not follow that step.
        /// </summary>
        private GroupBox groupBox41;
        private DTGLabelTextUnit dtgLabelTextUnit128;
        private DTGLblCmbUnit dtgLblCmbUnit58;
        private GroupBox groupBox47;
        private DTGLabelTextUnit dtgLabelTextUnit129;
        private DTGLblCmbUnit dtgLblCmbUnit59;
        private GroupBox groupBox49;
        private DTGLabelTextUnit dtgLabelTextUnit130;
        private DTGLblCmbUnit dtgLblCmbUnit60;
        private GroupBox groupBox51;
        private DTGLabelTextUnit dtgLabelTextUnit131;
        private DTGLblCmbUnit dtgLblCmbUnit61;
        private GroupBox groupBox52;
        private DTGLabelTextUnit dtgLabelTextUnit132;
        private DTGLblCmbUnit dtgLblCmbUnit62;
        private GroupBox groupBox53;
        private DTGLabelTextUnit dtgLabelTextUnit133;
        private DTGLblCmbUnit dtgLblCmbUnit63;
        private GroupBox groupBox54;
        private DTGLabelTextUnit dtgLabelTextUnit134;
        private DTGLblCmbUnit dtgLblCmbUnit64;
        private GroupBox groupBox55;
        private DTGLabelTextUnit dtgLabelTextUnit135;
        /// <summary>
        /// Ends the eighth trailing run, pairing with groupBox55 and dtgLabelTextUnit135.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit65;
    }
}
