/*
 * Holds only the state of the AnalogInput control: one private string constant, two interface
 * references typed IAppletItemManager and IAlwaysView, and a long list of GroupBox,
 * DTGLabelTextUnit and DTGLblCmbUnit fields. Comments and names sort these fields into analog
 * input blocks one to eight, an analog output area, and groups named for discrete input, digital
 * output, totalizer blocks and modes. No constructor or method is declared here, so there is no
 * call order or data path to trace in these lines. Every field except the constant starts out null
 * and stays null until something assigns it, so any read must come after that assignment.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.FunctionalBlocks
{
    /// <summary>
    /// Parameter details screen for AnalogInput blocks
    /// </summary>
    public sealed partial class AnalogInput : UserControl, IView, IResource
    {
        /// <summary>
        /// Being const, the string is implicitly static, and its value is copied into each place
        /// that reads it at compile time, so changing it means rebuilding those readers. It is
        /// private, so only members of AnalogInput can use it.
        /// </summary>
        private const string StrComponentName = "Device Setup Transmitter";

        /// <summary>
        /// the item manager to be passed to the applet
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// the container property of Dtg gateway
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Outer box of the first analog input block. Unlike blocks two to eight, this block uses
        /// descriptive field names, and it has one more of each kind: five boxes instead of four,
        /// four DTGLblCmbUnit fields instead of three, and thirteen DTGLabelTextUnit fields instead
        /// of twelve.
        /// </summary>
        private System.Windows.Forms.GroupBox grpAnalogInput1;

        private DTGLabelTextUnit txtFilterTimeConst;
        private DTGLabelTextUnit txtTag;
        private DTGLabelTextUnit txtStaticRevisionNo;
        private DTGLblCmbUnit cboUnit;
        private DTGLblCmbUnit cboChannel;
        /// <summary>
        /// txtUppervalue (lower-case v), txtUpperValue2 and txtUpper2Value are three separate
        /// fields. C# identifiers are case-sensitive, so every reference must use the exact
        /// spelling.
        /// </summary>
        private DTGLabelTextUnit txtUppervalue;
        private DTGLblCmbUnit cboDecimalPoint;
        /// <summary>
        /// groupBox1 is the only generically numbered box in the first block. The five limit-named
        /// DTGLabelTextUnit fields are declared right after it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private DTGLabelTextUnit txtLimitHysteresis;
        private DTGLabelTextUnit txtLowerLimitWarning;
        private DTGLabelTextUnit txtUpperLimitAlarm;
        private DTGLabelTextUnit txtUpperLimitWarning;
        private DTGLabelTextUnit txtLowerLimitAlarm;
        /// <summary>
        /// In WinForms, declaring a field does not make a control a child of a box. Grouping
        /// txtUpperValue2 and txtLowerValue2 under grpOutputScale, and txtLowerValue and
        /// txtUpper2Value under grpProcessValueScale, is only a matter of position in this list.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOutputScale;
        private DTGLabelTextUnit txtUpperValue2;
        private DTGLabelTextUnit txtLowerValue2;
        private System.Windows.Forms.GroupBox grpProcessValueScale;
        private DTGLabelTextUnit txtLowerValue;
        private DTGLabelTextUnit txtUpper2Value;
        /// <summary>
        /// cboSelectFuncBlock is declared before its box grpFunctionBlockSelect. Every other box in
        /// this block comes before the fields listed under it.
        /// </summary>
        private DTGLblCmbUnit cboSelectFuncBlock;
        private System.Windows.Forms.GroupBox grpFunctionBlockSelect;

        // AnalogInput2
        private System.Windows.Forms.GroupBox grpAnalogInput2;
        /// <summary>
        /// Block two starts the numbered scheme. Each block from two to eight declares the same
        /// sequence: an outer box, one DTGLblCmbUnit, an inner box with five DTGLabelTextUnit
        /// fields, an inner box with two, an inner box with two, then two DTGLblCmbUnit fields and
        /// three DTGLabelTextUnit fields.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit1;
        /// <summary>
        /// Block two's inner boxes are groupBox3 to groupBox5. From block three on, block n uses
        /// groupBox 5(n−2)+2 to 5(n−2)+4; for example, block six gives 22, 23 and 24. Block two's
        /// numbers do not follow that rule, so don't derive its box names from it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Field suffixes follow the block number n: DTGLabelTextUnit 12(n−2)+1 to 12(n−2)+12, and
        /// DTGLblCmbUnit 3(n−2)+1 to 3(n−2)+3. For n = 2 this gives dtgLabelTextUnit1–12 and
        /// dtgLblCmbUnit1–3.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private System.Windows.Forms.GroupBox groupBox4;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private System.Windows.Forms.GroupBox groupBox5;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        /// <summary>
        /// The second and third DTGLblCmbUnit of every numbered block come together after the last
        /// inner box's two text fields. Only the first sits directly under the outer box.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit2;
        private DTGLblCmbUnit dtgLblCmbUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private DTGLabelTextUnit dtgLabelTextUnit12;

        // AnalogInput3
        private System.Windows.Forms.GroupBox grpAnalogInput3;
        /// <summary>
        /// Block three: n = 3 gives dtgLblCmbUnit4–6, dtgLabelTextUnit13–24 and groupBox7–9, which
        /// match the declarations that follow.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit4;
        private System.Windows.Forms.GroupBox groupBox7;
        private DTGLabelTextUnit dtgLabelTextUnit13;
        private DTGLabelTextUnit dtgLabelTextUnit14;
        private DTGLabelTextUnit dtgLabelTextUnit15;
        private DTGLabelTextUnit dtgLabelTextUnit16;
        private DTGLabelTextUnit dtgLabelTextUnit17;
        private System.Windows.Forms.GroupBox groupBox8;
        private DTGLabelTextUnit dtgLabelTextUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit19;
        private System.Windows.Forms.GroupBox groupBox9;
        private DTGLabelTextUnit dtgLabelTextUnit20;
        private DTGLabelTextUnit dtgLabelTextUnit21;
        private DTGLblCmbUnit dtgLblCmbUnit5;
        private DTGLblCmbUnit dtgLblCmbUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit22;
        private DTGLabelTextUnit dtgLabelTextUnit23;
        private DTGLabelTextUnit dtgLabelTextUnit24;

        // AnalogInput4
        private System.Windows.Forms.GroupBox grpAnalogInput4;
        /// <summary>
        /// Block four: 3·2+1 = 7 gives dtgLblCmbUnit7–9, 12·2+1 = 25 gives dtgLabelTextUnit25–36,
        /// and 5·2+2 = 12 gives groupBox12–14.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit7;
        private System.Windows.Forms.GroupBox groupBox12;
        private DTGLabelTextUnit dtgLabelTextUnit25;
        private DTGLabelTextUnit dtgLabelTextUnit26;
        private DTGLabelTextUnit dtgLabelTextUnit27;
        private DTGLabelTextUnit dtgLabelTextUnit28;
        private DTGLabelTextUnit dtgLabelTextUnit29;
        private System.Windows.Forms.GroupBox groupBox13;
        private DTGLabelTextUnit dtgLabelTextUnit30;
        private DTGLabelTextUnit dtgLabelTextUnit31;
        private System.Windows.Forms.GroupBox groupBox14;
        private DTGLabelTextUnit dtgLabelTextUnit32;
        private DTGLabelTextUnit dtgLabelTextUnit33;
        private DTGLblCmbUnit dtgLblCmbUnit8;
        private DTGLblCmbUnit dtgLblCmbUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit34;
        private DTGLabelTextUnit dtgLabelTextUnit35;
        private DTGLabelTextUnit dtgLabelTextUnit36;

        // AnalogInput5
        private System.Windows.Forms.GroupBox grpAnalogInput5;
        /// <summary>
        /// Block five: 3·3+1 = 10 gives dtgLblCmbUnit10–12, 12·3+1 = 37 gives
        /// dtgLabelTextUnit37–48, and 5·3+2 = 17 gives groupBox17–19.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit10;
        private System.Windows.Forms.GroupBox groupBox17;
        private DTGLabelTextUnit dtgLabelTextUnit37;
        private DTGLabelTextUnit dtgLabelTextUnit38;
        private DTGLabelTextUnit dtgLabelTextUnit39;
        private DTGLabelTextUnit dtgLabelTextUnit40;
        private DTGLabelTextUnit dtgLabelTextUnit41;
        private System.Windows.Forms.GroupBox groupBox18;
        private DTGLabelTextUnit dtgLabelTextUnit42;
        private DTGLabelTextUnit dtgLabelTextUnit43;
        private System.Windows.Forms.GroupBox groupBox19;
        private DTGLabelTextUnit dtgLabelTextUnit44;
        private DTGLabelTextUnit dtgLabelTextUnit45;
        private DTGLblCmbUnit dtgLblCmbUnit11;
        private DTGLblCmbUnit dtgLblCmbUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit46;
        private DTGLabelTextUnit dtgLabelTextUnit47;
        private DTGLabelTextUnit dtgLabelTextUnit48;

        // AnalogInput6
        private System.Windows.Forms.GroupBox grpAnalogInput6;
        /// <summary>
        /// Block six: dtgLblCmbUnit13–15, dtgLabelTextUnit49–60 and groupBox22–24, following the
        /// same formulas with n = 6.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit13;
        private System.Windows.Forms.GroupBox groupBox22;
        private DTGLabelTextUnit dtgLabelTextUnit49;
        private DTGLabelTextUnit dtgLabelTextUnit50;
        private DTGLabelTextUnit dtgLabelTextUnit51;
        private DTGLabelTextUnit dtgLabelTextUnit52;
        private DTGLabelTextUnit dtgLabelTextUnit53;
        private System.Windows.Forms.GroupBox groupBox23;
        private DTGLabelTextUnit dtgLabelTextUnit54;
        private DTGLabelTextUnit dtgLabelTextUnit55;
        private System.Windows.Forms.GroupBox groupBox24;
        private DTGLabelTextUnit dtgLabelTextUnit56;
        private DTGLabelTextUnit dtgLabelTextUnit57;
        private DTGLblCmbUnit dtgLblCmbUnit14;
        private DTGLblCmbUnit dtgLblCmbUnit15;
        private DTGLabelTextUnit dtgLabelTextUnit58;
        private DTGLabelTextUnit dtgLabelTextUnit59;
        private DTGLabelTextUnit dtgLabelTextUnit60;

        // AnalogInput7
        private System.Windows.Forms.GroupBox grpAnalogInput7;
        /// <summary>
        /// Block seven: dtgLblCmbUnit16–18, dtgLabelTextUnit61–72 and groupBox27–29.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit16;
        private System.Windows.Forms.GroupBox groupBox27;
        private DTGLabelTextUnit dtgLabelTextUnit61;
        private DTGLabelTextUnit dtgLabelTextUnit62;
        private DTGLabelTextUnit dtgLabelTextUnit63;
        private DTGLabelTextUnit dtgLabelTextUnit64;
        private DTGLabelTextUnit dtgLabelTextUnit65;
        private System.Windows.Forms.GroupBox groupBox28;
        private DTGLabelTextUnit dtgLabelTextUnit66;
        private DTGLabelTextUnit dtgLabelTextUnit67;
        private System.Windows.Forms.GroupBox groupBox29;
        private DTGLabelTextUnit dtgLabelTextUnit68;
        private DTGLabelTextUnit dtgLabelTextUnit69;
        private DTGLblCmbUnit dtgLblCmbUnit17;
        private DTGLblCmbUnit dtgLblCmbUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit70;
        private DTGLabelTextUnit dtgLabelTextUnit71;
        private DTGLabelTextUnit dtgLabelTextUnit72;

        // AnalogInput8
        private System.Windows.Forms.GroupBox grpAnalogInput8;
        /// <summary>
        /// Block eight is the last in the numbered scheme: dtgLblCmbUnit19–21,
        /// dtgLabelTextUnit73–84 and groupBox32–34. The counters continue from there, with
        /// dtgLabelTextUnit85 and dtgLblCmbUnit22 in the analog output area below.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit19;
        private System.Windows.Forms.GroupBox groupBox32;
        private DTGLabelTextUnit dtgLabelTextUnit73;
        private DTGLabelTextUnit dtgLabelTextUnit74;
        private DTGLabelTextUnit dtgLabelTextUnit75;
        private DTGLabelTextUnit dtgLabelTextUnit76;
        private DTGLabelTextUnit dtgLabelTextUnit77;
        private System.Windows.Forms.GroupBox groupBox33;
        private DTGLabelTextUnit dtgLabelTextUnit78;
        private DTGLabelTextUnit dtgLabelTextUnit79;
        private System.Windows.Forms.GroupBox groupBox34;
        private DTGLabelTextUnit dtgLabelTextUnit80;
        private DTGLabelTextUnit dtgLabelTextUnit81;
        private DTGLblCmbUnit dtgLblCmbUnit20;
        private DTGLblCmbUnit dtgLblCmbUnit21;
        private DTGLabelTextUnit dtgLabelTextUnit82;
        private DTGLabelTextUnit dtgLabelTextUnit83;
        private DTGLabelTextUnit dtgLabelTextUnit84;


        /**** Analog Output ****/

        private System.Windows.Forms.GroupBox grpAnalogOutput1;
        /// <summary>
        /// From here on, generic box numbers are not in declaration order. groupBox10 comes here,
        /// then groupBox15, groupBox25, groupBox30 and so on, while lower numbers such as groupBox2
        /// and groupBox6 appear among the mode groups near the end.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox10;
        private DTGLabelTextUnit dtgLabelTextUnit85;
        /// <summary>
        /// cboFailSafeMode has a descriptive name in the middle of numbered fields. Find fields in
        /// this area by their exact name, not by guessing a sequence.
        /// </summary>
        private DTGLblCmbUnit cboFailSafeMode;
        private DTGLabelTextUnit dtgLabelTextUnit86;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// This statement declares two DTGLblCmbUnit fields at once. Both share the type and the
        /// private modifier and both start null, so splitting them onto two lines changes nothing.
        /// </summary>
        private DTGLblCmbUnit cboOutScaleDecimalPoint, cboOutScaleUnit;
        private DTGLabelTextUnit dtgLabelTextUnit87;
        private DTGLabelTextUnit dtgLabelTextUnit88;
        private System.Windows.Forms.GroupBox grpOutChannel;
        private DTGLblCmbUnit cboOutChannel;
        /// <summary>
        /// grpPVScale is a separate field from grpProcessValueScale in the first input block,
        /// despite the similar name.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPVScale;
        private DTGLblCmbUnit dtgLblCmbUnit22;
        /// <summary>
        /// From here on, types are written with the full DRAVEVIO.DTM500.Library prefix. That
        /// prefix names the same types as the short form above, which the using directive already
        /// imports.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit89;
        /// <summary>
        /// dtgLabelTextUnit89, dtgLabelTextUnit90 and dtgLblCmbUnit23 carry the counters on past
        /// dtgLblCmbUnit22.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit90;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit23;
        /// <summary>
        /// grpInChannel and cboInChannel are declared inside the analog output area by position,
        /// near grpOutChannel and cboOutChannel above.
        /// </summary>
        private System.Windows.Forms.GroupBox grpInChannel;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboInChannel;
        /// <summary>
        /// No grouping comment appears after this point. The only markers of where one section ends
        /// are outer boxes named for a section, such as grpAnalogOutput2, grpDiscreteInput1,
        /// grpDigitalOutput1 or grpTotalizerBlock1.
        /// </summary>
        private System.Windows.Forms.GroupBox grpAnalogOutput2;
        private System.Windows.Forms.GroupBox groupBox25;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit91;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit24;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit92;
        private System.Windows.Forms.GroupBox groupBox30;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit25;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit26;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit93;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit94;
        private System.Windows.Forms.GroupBox groupBox35;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit27;
        private System.Windows.Forms.GroupBox groupBox36;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit28;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit95;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit96;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit29;
        private System.Windows.Forms.GroupBox groupBox37;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit30;
        /// <summary>
        /// grpDiscreteInput1 is the only discrete input outer box declared. Its two inner boxes are
        /// groupBox38 and groupBox39.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDiscreteInput1;
        private System.Windows.Forms.GroupBox groupBox38;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit97;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit31;
        private System.Windows.Forms.GroupBox groupBox39;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit32;
        /// <summary>
        /// grpDigitalOutput1 is declared here, but grpDigitalOutput2 and grpDigitalOutput3 appear
        /// much later, next to cboDOOutChannel1–3.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDigitalOutput1;
        private System.Windows.Forms.GroupBox groupBox20;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit98;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit33;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit99;
        private System.Windows.Forms.GroupBox groupBox40;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit36;
        /// <summary>
        /// Totalizer block one starts with groupBox44, holding two DTGLabelTextUnit and two
        /// DTGLblCmbUnit fields, then groupBox46 with the longer run that blocks two and three
        /// repeat.
        /// </summary>
        private System.Windows.Forms.GroupBox grpTotalizerBlock1;
        private System.Windows.Forms.GroupBox groupBox44;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit102;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit42;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit103;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit46;
        private System.Windows.Forms.GroupBox groupBox46;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit104;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit105;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit106;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit107;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit108;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit47;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit48;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit49;
        /// <summary>
        /// cboMode is a single field and is distinct from the numbered cboActualModeN,
        /// cboManualModeN and cboTargetModeN sets near the end. In this block it is the fourth
        /// DTGLblCmbUnit after groupBox46.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit109;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit110;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit111;
        /// <summary>
        /// Totalizer blocks two and three each declare one inner box followed by five
        /// DTGLabelTextUnit, four DTGLblCmbUnit and three DTGLabelTextUnit fields. For block two
        /// these are dtgLabelTextUnit112–116, dtgLblCmbUnit50–53 and dtgLabelTextUnit117–119.
        /// </summary>
        private System.Windows.Forms.GroupBox grpTotalizerBlock2;
        private System.Windows.Forms.GroupBox groupBox48;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit112;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit113;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit114;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit115;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit116;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit50;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit51;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit52;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit53;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit117;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit118;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit119;
        /// <summary>
        /// Block three follows the same pattern: groupBox50, dtgLabelTextUnit120–124,
        /// dtgLblCmbUnit54–57 and dtgLabelTextUnit125–127.
        /// </summary>
        private System.Windows.Forms.GroupBox grpTotalizerBlock3;
        private System.Windows.Forms.GroupBox groupBox50;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit120;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit121;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit122;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit123;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit124;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit54;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit55;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit56;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit57;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit125;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit126;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit127;
        /// <summary>
        /// Eight boxes follow (groupBox41, 47, 49 and 51 to 55), each declared with one
        /// DTGLabelTextUnit and one DTGLblCmbUnit directly after it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox41;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit128;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit58;
        private System.Windows.Forms.GroupBox groupBox47;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit129;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit59;
        private System.Windows.Forms.GroupBox groupBox49;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit130;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit60;
        private System.Windows.Forms.GroupBox groupBox51;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit131;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit61;
        private System.Windows.Forms.GroupBox groupBox52;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit132;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit62;
        private System.Windows.Forms.GroupBox groupBox53;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit133;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit63;
        private System.Windows.Forms.GroupBox groupBox54;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit134;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit64;
        private System.Windows.Forms.GroupBox groupBox55;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit135;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit65;
        /// <summary>
        /// Nine DTGLabelTextUnit fields follow with no box between them, in the suffix order 137,
        /// 136, 138, 139, 146, 147, 140, 144, 145. None has an initializer, so their order here has
        /// no effect.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit137;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit136;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit138;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit139;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit146;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit147;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit140;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit144;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit145;
        /// <summary>
        /// groupBox45 and groupBox43 are declared back to back. The controls listed after them
        /// follow groupBox43 and groupBox42.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.GroupBox groupBox43;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit41;
        private System.Windows.Forms.GroupBox groupBox42;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit100;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit37;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit101;
        /// <summary>
        /// dtgLabelTextUnit143 comes before dtgLabelTextUnit142. This is one more place where the
        /// suffix does not reflect position.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit143;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit142;
        /// <summary>
        /// These are the two remaining digital output boxes. Together with grpDigitalOutput1 they
        /// make three, the same count as the cboDOOutChannel fields below.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDigitalOutput2;
        private System.Windows.Forms.GroupBox grpDigitalOutput3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit141;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboInvertInputValue;
        /// <summary>
        /// cboDOOutChannel1–3 are three separate fields. Nothing in these declarations ties any of
        /// them to a particular grpDigitalOutput box.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDOOutChannel1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDOOutChannel2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDOOutChannel3;
        /// <summary>
        /// Seventeen mode groups follow, suffixes 1 to 17. Each is a box followed by its Actual,
        /// Manual and Target fields in that order. They are not declared in numeric order: 5 comes
        /// before 4, 8 before 7, and 14 comes last. Several boxes have generic names: groupBox2
        /// precedes the mode-2 fields, groupBox6 mode 7, groupBox11 mode 8, groupBox16 mode 9,
        /// groupBox21 mode 10, groupBox26 mode 11 and groupBox31 mode 16.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode2;
        private System.Windows.Forms.GroupBox grpMode3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode3;
        private System.Windows.Forms.GroupBox grpMode5;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode5;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode5;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode5;
        private System.Windows.Forms.GroupBox grpMode4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode4;
        private System.Windows.Forms.GroupBox grpMode6;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode6;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode6;
        /// <summary>
        /// This field is spelled cbotargetMode6, with a lower-case t, unlike the other sixteen
        /// cboTargetModeN fields. Identifiers are case-sensitive, so references and any lookup by
        /// name must use this exact form.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cbotargetMode6;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// groupBox11 and the mode-8 fields are declared before groupBox6 and the mode-7 fields.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode8;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode8;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode8;
        private System.Windows.Forms.GroupBox groupBox6;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode7;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode7;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode7;
        private System.Windows.Forms.GroupBox grpMode12;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode12;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode12;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode12;
        private System.Windows.Forms.GroupBox grpMode13;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode13;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode13;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode13;
        private System.Windows.Forms.GroupBox groupBox16;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode9;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode9;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode9;
        private System.Windows.Forms.GroupBox groupBox21;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode10;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode10;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode10;
        private System.Windows.Forms.GroupBox groupBox26;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode11;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode11;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode11;
        /// <summary>
        /// groupBox31 precedes the mode-16 fields and comes before grpMode15 and grpMode17.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox31;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode16;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode16;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode16;
        private System.Windows.Forms.GroupBox grpMode15;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode15;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode15;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode15;
        private System.Windows.Forms.GroupBox grpMode17;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode17;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode17;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode17;
        /// <summary>
        /// grpMode14 and its three fields are the last declarations in the class, after modes 15,
        /// 16 and 17.
        /// </summary>
        private System.Windows.Forms.GroupBox grpMode14;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboActualMode14;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboManualMode14;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTargetMode14;
    }
}
