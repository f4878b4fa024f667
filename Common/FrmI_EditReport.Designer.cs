using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        #region Windows 窗体设计器生成的代码
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmI_EditReport));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            anotherSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editMenu = new System.Windows.Forms.ToolStripMenuItem();
            cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            repeatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            plasterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            autoResizetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            buildFieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            buildColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            toolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            statusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            objectLookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            propertyEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            layoutWindowLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            layoutWindowRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            commonViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pageViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            chineseInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            englishInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportMenu = new System.Windows.Forms.ToolStripMenuItem();
            pageSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            parameterCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            databaseQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fieldCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            groupCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            columnCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            columnTitleLayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            insertMenu = new System.Windows.Forms.ToolStripMenuItem();
            StaticBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            memoBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fieldBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            summaryBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            systemBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            richtextBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shapeBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bsubReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            pageHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pageFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            detailGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            gourpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            columnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            FieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            parameterMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            formatMenu = new System.Windows.Forms.ToolStripMenuItem();
            alignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            alignLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            alignCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            alignRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            alignTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            alignMiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            alignBottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            alignGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sameSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sameWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sameHightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sameBothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sameGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            lSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lSpaceEquallyMenu = new System.Windows.Forms.ToolStripMenuItem();
            lSpaceIncraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vSpaceEquallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vSpaceIncreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            bringToFrontMenu = new System.Windows.Forms.ToolStripMenuItem();
            sendToBackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            axGRDesigner = new AxgrdesLib.AxGRDesigner();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(axGRDesigner)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileMenu,
            editMenu,
            viewMenu,
            reportMenu,
            insertMenu,
            formatMenu,
            HelpMenu});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = DecryptString(80424);
            menuStrip1.Size = new System.Drawing.Size(556, 25);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = DecryptString(80424);
            // 
            // fileMenu
            // 
            fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            newMenuItem,
            openMenuItem,
            saveMenuItem,
            anotherSaveMenuItem,
            toolStripSeparator1,
            exitMenuItem});
            fileMenu.Name = DecryptString(80448);
            fileMenu.Size = new System.Drawing.Size(58, 21);
            fileMenu.Text = DecryptString(80468);
            // 
            // newMenuItem
            // 
            newMenuItem.Name = DecryptString(80484);
            newMenuItem.Size = new System.Drawing.Size(128, 22);
            newMenuItem.Text = DecryptString(80510);
            newMenuItem.Click += new System.EventHandler(newMenuItem_Click);
            // 
            // openMenuItem
            // 
            openMenuItem.Name = DecryptString(80526);
            openMenuItem.Size = new System.Drawing.Size(128, 22);
            openMenuItem.Text = DecryptString(80554);
            openMenuItem.Click += new System.EventHandler(openMenuItem_Click);
            // 
            // saveMenuItem
            // 
            saveMenuItem.Name = DecryptString(80570);
            saveMenuItem.Size = new System.Drawing.Size(128, 22);
            saveMenuItem.Text = DecryptString(80598);
            saveMenuItem.Click += new System.EventHandler(saveMenuItem_Click);
            // 
            // anotherSaveMenuItem
            // 
            anotherSaveMenuItem.Name = DecryptString(80614);
            anotherSaveMenuItem.Size = new System.Drawing.Size(128, 22);
            anotherSaveMenuItem.Text = DecryptString(80656);
            anotherSaveMenuItem.Click += new System.EventHandler(anotherSaveMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = DecryptString(114);
            toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
            // 
            // exitMenuItem
            // 
            exitMenuItem.Name = DecryptString(80674);
            exitMenuItem.Size = new System.Drawing.Size(128, 22);
            exitMenuItem.Text = DecryptString(80702);
            exitMenuItem.Click += new System.EventHandler(exitMenuItem_Click);
            // 
            // editMenu
            // 
            editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cancelMenuItem,
            repeatMenuItem,
            toolStripSeparator2,
            cutMenuItem,
            copyMenuItem,
            plasterMenuItem,
            deleteMenuItem,
            selectAllMenuItem,
            toolStripSeparator3,
            autoResizetMenuItem,
            buildFieldMenuItem,
            buildColumnMenuItem});
            editMenu.Name = DecryptString(80718);
            editMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            editMenu.Size = new System.Drawing.Size(59, 21);
            editMenu.Text = DecryptString(80738);
            // 
            // cancelMenuItem
            // 
            cancelMenuItem.Name = DecryptString(80754);
            cancelMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            cancelMenuItem.Size = new System.Drawing.Size(186, 22);
            cancelMenuItem.Text = DecryptString(80786);
            cancelMenuItem.Click += new System.EventHandler(cancelMenuItem_Click);
            // 
            // repeatMenuItem
            // 
            repeatMenuItem.Name = DecryptString(80802);
            repeatMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            repeatMenuItem.Size = new System.Drawing.Size(186, 22);
            repeatMenuItem.Text = DecryptString(80834);
            repeatMenuItem.Click += new System.EventHandler(repeatMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = DecryptString(288);
            toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // cutMenuItem
            // 
            cutMenuItem.Name = DecryptString(80850);
            cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            cutMenuItem.Size = new System.Drawing.Size(186, 22);
            cutMenuItem.Text = DecryptString(80876);
            cutMenuItem.Click += new System.EventHandler(cutMenuItem_Click);
            // 
            // copyMenuItem
            // 
            copyMenuItem.Name = DecryptString(80892);
            copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            copyMenuItem.Size = new System.Drawing.Size(186, 22);
            copyMenuItem.Text = DecryptString(80920);
            copyMenuItem.Click += new System.EventHandler(copyMenuItem_Click);
            // 
            // plasterMenuItem
            // 
            plasterMenuItem.Name = DecryptString(80936);
            plasterMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            plasterMenuItem.Size = new System.Drawing.Size(186, 22);
            plasterMenuItem.Text = DecryptString(80970);
            plasterMenuItem.Click += new System.EventHandler(plasterMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            deleteMenuItem.Name = DecryptString(80988);
            deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            deleteMenuItem.Size = new System.Drawing.Size(186, 22);
            deleteMenuItem.Text = DecryptString(81020);
            deleteMenuItem.Click += new System.EventHandler(deleteMenuItem_Click);
            // 
            // selectAllMenuItem
            // 
            selectAllMenuItem.Name = DecryptString(81036);
            selectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            selectAllMenuItem.Size = new System.Drawing.Size(186, 22);
            selectAllMenuItem.Text = DecryptString(81074);
            selectAllMenuItem.Click += new System.EventHandler(selectAllMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = DecryptString(81090);
            toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // autoResizetMenuItem
            // 
            autoResizetMenuItem.Name = DecryptString(81132);
            autoResizetMenuItem.Size = new System.Drawing.Size(186, 22);
            autoResizetMenuItem.Text = DecryptString(81174);
            autoResizetMenuItem.Click += new System.EventHandler(autoResizetMenuItem_Click);
            // 
            // buildFieldMenuItem
            // 
            buildFieldMenuItem.Name = DecryptString(81198);
            buildFieldMenuItem.Size = new System.Drawing.Size(186, 22);
            buildFieldMenuItem.Text = DecryptString(81238);
            buildFieldMenuItem.Click += new System.EventHandler(buildFieldMenuItem_Click);
            // 
            // buildColumnMenuItem
            // 
            buildColumnMenuItem.Name = DecryptString(81266);
            buildColumnMenuItem.Size = new System.Drawing.Size(186, 22);
            buildColumnMenuItem.Text = DecryptString(81308);
            buildColumnMenuItem.Click += new System.EventHandler(buildColumnMenuItem_Click);
            // 
            // viewMenu
            // 
            viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolbarMenuItem,
            statusMenuItem,
            toolStripSeparator4,
            objectLookMenuItem,
            propertyEditMenuItem,
            toolStripSeparator5,
            layoutWindowLeftMenuItem,
            layoutWindowRightMenuItem,
            toolStripSeparator6,
            commonViewMenuItem,
            pageViewMenuItem,
            toolStripSeparator7,
            chineseInterfaceMenuItem,
            englishInterfaceMenuItem});
            viewMenu.Name = DecryptString(81334);
            viewMenu.Size = new System.Drawing.Size(60, 21);
            viewMenu.Text = DecryptString(81354);
            // 
            // toolbarMenuItem
            // 
            toolbarMenuItem.Checked = true;
            toolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            toolbarMenuItem.Name = DecryptString(81370);
            toolbarMenuItem.Size = new System.Drawing.Size(188, 22);
            toolbarMenuItem.Text = DecryptString(81404);
            toolbarMenuItem.Click += new System.EventHandler(toolbarMenuItem_Click);
            // 
            // statusMenuItem
            // 
            statusMenuItem.Name = DecryptString(81422);
            statusMenuItem.Size = new System.Drawing.Size(188, 22);
            statusMenuItem.Text = DecryptString(81454);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = DecryptString(81472);
            toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
            // 
            // objectLookMenuItem
            // 
            objectLookMenuItem.Checked = true;
            objectLookMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            objectLookMenuItem.Name = DecryptString(81514);
            objectLookMenuItem.Size = new System.Drawing.Size(188, 22);
            objectLookMenuItem.Text = DecryptString(81554);
            objectLookMenuItem.Click += new System.EventHandler(objectLookMenuItem_Click);
            // 
            // propertyEditMenuItem
            // 
            propertyEditMenuItem.Checked = true;
            propertyEditMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            propertyEditMenuItem.Name = DecryptString(81578);
            propertyEditMenuItem.Size = new System.Drawing.Size(188, 22);
            propertyEditMenuItem.Text = DecryptString(81622);
            propertyEditMenuItem.Click += new System.EventHandler(propertyEditMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = DecryptString(81646);
            toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            // 
            // layoutWindowLeftMenuItem
            // 
            layoutWindowLeftMenuItem.Name = DecryptString(81688);
            layoutWindowLeftMenuItem.Size = new System.Drawing.Size(188, 22);
            layoutWindowLeftMenuItem.Text = DecryptString(81740);
            layoutWindowLeftMenuItem.Click += new System.EventHandler(layoutWindowLeftMenuItem_Click);
            // 
            // layoutWindowRightMenuItem
            // 
            layoutWindowRightMenuItem.Name = DecryptString(81768);
            layoutWindowRightMenuItem.Size = new System.Drawing.Size(188, 22);
            layoutWindowRightMenuItem.Text = DecryptString(81822);
            layoutWindowRightMenuItem.Click += new System.EventHandler(layoutWindowRightMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = DecryptString(81850);
            toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            // 
            // commonViewMenuItem
            // 
            commonViewMenuItem.Name = DecryptString(81892);
            commonViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            commonViewMenuItem.Size = new System.Drawing.Size(188, 22);
            commonViewMenuItem.Text = DecryptString(81932);
            commonViewMenuItem.Click += new System.EventHandler(commonViewMenuItem_Click);
            // 
            // pageViewMenuItem
            // 
            pageViewMenuItem.Name = DecryptString(81944);
            pageViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            pageViewMenuItem.Size = new System.Drawing.Size(188, 22);
            pageViewMenuItem.Text = DecryptString(81980);
            pageViewMenuItem.Click += new System.EventHandler(pageViewMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = DecryptString(81992);
            toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
            // 
            // chineseInterfaceMenuItem
            // 
            chineseInterfaceMenuItem.Name = DecryptString(82034);
            chineseInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            chineseInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
            chineseInterfaceMenuItem.Text = DecryptString(82086);
            chineseInterfaceMenuItem.Click += new System.EventHandler(chineseInterfaceMenuItem_Click);
            // 
            // englishInterfaceMenuItem
            // 
            englishInterfaceMenuItem.Name = DecryptString(82098);
            englishInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            englishInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
            englishInterfaceMenuItem.Text = DecryptString(82150);
            englishInterfaceMenuItem.Click += new System.EventHandler(englishInterfaceMenuItem_Click);
            // 
            // reportMenu
            // 
            reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            pageSetMenuItem,
            parameterCollectionMenuItem,
            toolStripSeparator8,
            databaseQueryMenuItem,
            fieldCollectionMenuItem,
            groupCollectionMenuItem,
            columnCollectionMenuItem,
            columnTitleLayoutMenuItem,
            打印机设置ToolStripMenuItem});
            reportMenu.Name = DecryptString(82162);
            reportMenu.Size = new System.Drawing.Size(60, 21);
            reportMenu.Text = DecryptString(82186);
            // 
            // pageSetMenuItem
            // 
            pageSetMenuItem.Name = DecryptString(82202);
            pageSetMenuItem.Size = new System.Drawing.Size(163, 22);
            pageSetMenuItem.Text = DecryptString(82236);
            pageSetMenuItem.Click += new System.EventHandler(pageSetMenuItem_Click);
            // 
            // parameterCollectionMenuItem
            // 
            parameterCollectionMenuItem.Name = DecryptString(82262);
            parameterCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            parameterCollectionMenuItem.Text = DecryptString(82320);
            parameterCollectionMenuItem.Click += new System.EventHandler(parameterCollectionMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = DecryptString(82346);
            toolStripSeparator8.Size = new System.Drawing.Size(160, 6);
            // 
            // databaseQueryMenuItem
            // 
            databaseQueryMenuItem.Name = DecryptString(82388);
            databaseQueryMenuItem.Size = new System.Drawing.Size(163, 22);
            databaseQueryMenuItem.Text = DecryptString(82434);
            databaseQueryMenuItem.Click += new System.EventHandler(databaseQueryMenuItem_Click);
            // 
            // fieldCollectionMenuItem
            // 
            fieldCollectionMenuItem.Name = DecryptString(82462);
            fieldCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            fieldCollectionMenuItem.Text = DecryptString(82512);
            fieldCollectionMenuItem.Click += new System.EventHandler(fieldCollectionMenuItem_Click);
            // 
            // groupCollectionMenuItem
            // 
            groupCollectionMenuItem.Name = DecryptString(82538);
            groupCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            groupCollectionMenuItem.Text = DecryptString(82588);
            groupCollectionMenuItem.Click += new System.EventHandler(groupCollectionMenuItem_Click);
            // 
            // columnCollectionMenuItem
            // 
            columnCollectionMenuItem.Name = DecryptString(82614);
            columnCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            columnCollectionMenuItem.Text = DecryptString(82666);
            columnCollectionMenuItem.Click += new System.EventHandler(columnCollectionMenuItem_Click);
            // 
            // columnTitleLayoutMenuItem
            // 
            columnTitleLayoutMenuItem.Name = DecryptString(82684);
            columnTitleLayoutMenuItem.Size = new System.Drawing.Size(163, 22);
            columnTitleLayoutMenuItem.Text = DecryptString(82738);
            columnTitleLayoutMenuItem.Click += new System.EventHandler(columnTitleLayoutMenuItem_Click);
            // 
            // 打印机设置ToolStripMenuItem
            // 
            打印机设置ToolStripMenuItem.Name = DecryptString(82760);
            打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            打印机设置ToolStripMenuItem.Text = DecryptString(82808);
            打印机设置ToolStripMenuItem.Click += new System.EventHandler(打印机设置ToolStripMenuItem_Click);
            // 
            // insertMenu
            // 
            insertMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            StaticBoxMenuItem,
            memoBoxMenuItem,
            fieldBoxMenuItem,
            summaryBoxMenuItem,
            systemBoxMenuItem,
            richtextBoxMenuItem,
            shapeBoxMenuItem,
            lineMenuItem,
            pictureBoxMenuItem,
            chartMenuItem,
            bsubReportMenuItem,
            toolStripSeparator9,
            pageHeaderMenuItem,
            pageFooterMenuItem,
            reportHeaderMenuItem,
            reportFooterMenuItem,
            detailGridMenuItem,
            toolStripSeparator10,
            gourpMenuItem,
            columnMenuItem,
            FieldMenuItem,
            parameterMenuItem1});
            insertMenu.Name = DecryptString(82822);
            insertMenu.Size = new System.Drawing.Size(56, 21);
            insertMenu.Text = DecryptString(82846);
            // 
            // StaticBoxMenuItem
            // 
            StaticBoxMenuItem.Name = DecryptString(82862);
            StaticBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            StaticBoxMenuItem.Text = DecryptString(82900);
            StaticBoxMenuItem.Click += new System.EventHandler(StaticBoxMenuItem_Click);
            // 
            // memoBoxMenuItem
            // 
            memoBoxMenuItem.Name = DecryptString(82918);
            memoBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            memoBoxMenuItem.Text = DecryptString(82952);
            memoBoxMenuItem.Click += new System.EventHandler(memoBoxMenuItem_Click);
            // 
            // fieldBoxMenuItem
            // 
            fieldBoxMenuItem.Name = DecryptString(82974);
            fieldBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            fieldBoxMenuItem.Text = DecryptString(83010);
            fieldBoxMenuItem.Click += new System.EventHandler(fieldBoxMenuItem_Click);
            // 
            // summaryBoxMenuItem
            // 
            summaryBoxMenuItem.Name = DecryptString(83028);
            summaryBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            summaryBoxMenuItem.Text = DecryptString(83068);
            summaryBoxMenuItem.Click += new System.EventHandler(summaryBoxMenuItem_Click);
            // 
            // systemBoxMenuItem
            // 
            systemBoxMenuItem.Name = DecryptString(83086);
            systemBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            systemBoxMenuItem.Text = DecryptString(83124);
            systemBoxMenuItem.Click += new System.EventHandler(systemBoxMenuItem_Click);
            // 
            // richtextBoxMenuItem
            // 
            richtextBoxMenuItem.Name = DecryptString(83146);
            richtextBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            richtextBoxMenuItem.Text = DecryptString(83188);
            richtextBoxMenuItem.Click += new System.EventHandler(richtextBoxMenuItem_Click);
            // 
            // shapeBoxMenuItem
            // 
            shapeBoxMenuItem.Name = DecryptString(83212);
            shapeBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            shapeBoxMenuItem.Text = DecryptString(83248);
            shapeBoxMenuItem.Click += new System.EventHandler(shapeBoxMenuItem_Click);
            // 
            // lineMenuItem
            // 
            lineMenuItem.Name = DecryptString(83266);
            lineMenuItem.Size = new System.Drawing.Size(152, 22);
            lineMenuItem.Text = DecryptString(83294);
            lineMenuItem.Click += new System.EventHandler(lineMenuItem_Click);
            // 
            // pictureBoxMenuItem
            // 
            pictureBoxMenuItem.Name = DecryptString(83310);
            pictureBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            pictureBoxMenuItem.Text = DecryptString(83350);
            pictureBoxMenuItem.Click += new System.EventHandler(pictureBoxMenuItem_Click);
            // 
            // chartMenuItem
            // 
            chartMenuItem.Name = DecryptString(83368);
            chartMenuItem.Size = new System.Drawing.Size(152, 22);
            chartMenuItem.Text = DecryptString(83398);
            // 
            // bsubReportMenuItem
            // 
            bsubReportMenuItem.Name = DecryptString(83414);
            bsubReportMenuItem.Size = new System.Drawing.Size(152, 22);
            bsubReportMenuItem.Text = DecryptString(83454);
            bsubReportMenuItem.Click += new System.EventHandler(bsubReportMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = DecryptString(83472);
            toolStripSeparator9.Size = new System.Drawing.Size(149, 6);
            // 
            // pageHeaderMenuItem
            // 
            pageHeaderMenuItem.Name = DecryptString(83514);
            pageHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
            pageHeaderMenuItem.Text = DecryptString(83554);
            pageHeaderMenuItem.Click += new System.EventHandler(pageHeaderMenuItem_Click);
            // 
            // pageFooterMenuItem
            // 
            pageFooterMenuItem.Name = DecryptString(83570);
            pageFooterMenuItem.Size = new System.Drawing.Size(152, 22);
            pageFooterMenuItem.Text = DecryptString(83610);
            pageFooterMenuItem.Click += new System.EventHandler(pageFooterMenuItem_Click);
            // 
            // reportHeaderMenuItem
            // 
            reportHeaderMenuItem.Name = DecryptString(83626);
            reportHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
            reportHeaderMenuItem.Text = DecryptString(83670);
            reportHeaderMenuItem.Click += new System.EventHandler(reportHeaderMenuItem_Click);
            // 
            // reportFooterMenuItem
            // 
            reportFooterMenuItem.Name = DecryptString(83688);
            reportFooterMenuItem.Size = new System.Drawing.Size(152, 22);
            reportFooterMenuItem.Text = DecryptString(83732);
            reportFooterMenuItem.Click += new System.EventHandler(reportFooterMenuItem_Click);
            // 
            // detailGridMenuItem
            // 
            detailGridMenuItem.Name = DecryptString(83750);
            detailGridMenuItem.Size = new System.Drawing.Size(152, 22);
            detailGridMenuItem.Text = DecryptString(83790);
            detailGridMenuItem.Click += new System.EventHandler(detailGridMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = DecryptString(83810);
            toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
            // 
            // gourpMenuItem
            // 
            gourpMenuItem.Name = DecryptString(83854);
            gourpMenuItem.Size = new System.Drawing.Size(152, 22);
            gourpMenuItem.Text = DecryptString(83884);
            gourpMenuItem.Click += new System.EventHandler(gourpMenuItem_Click);
            // 
            // columnMenuItem
            // 
            columnMenuItem.Name = DecryptString(83900);
            columnMenuItem.Size = new System.Drawing.Size(152, 22);
            columnMenuItem.Text = DecryptString(83932);
            columnMenuItem.Click += new System.EventHandler(columnMenuItem_Click);
            // 
            // FieldMenuItem
            // 
            FieldMenuItem.Name = DecryptString(83946);
            FieldMenuItem.Size = new System.Drawing.Size(152, 22);
            FieldMenuItem.Text = DecryptString(83976);
            FieldMenuItem.Click += new System.EventHandler(FieldMenuItem_Click);
            // 
            // parameterMenuItem1
            // 
            parameterMenuItem1.Name = DecryptString(83992);
            parameterMenuItem1.Size = new System.Drawing.Size(152, 22);
            parameterMenuItem1.Text = DecryptString(84032);
            parameterMenuItem1.Click += new System.EventHandler(parameterMenuItem1_Click);
            // 
            // formatMenu
            // 
            formatMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            alignMenuItem,
            sameSizeMenuItem,
            toolStripSeparator13,
            lSpaceMenuItem,
            vSpaceMenuItem,
            toolStripSeparator14,
            bringToFrontMenu,
            sendToBackMenuItem});
            formatMenu.Name = DecryptString(84048);
            formatMenu.Size = new System.Drawing.Size(58, 21);
            formatMenu.Text = DecryptString(84072);
            // 
            // alignMenuItem
            // 
            alignMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            alignLeftMenuItem,
            alignCenterMenuItem,
            alignRightMenuItem,
            toolStripSeparator12,
            alignTopMenuItem,
            alignMiddleMenuItem,
            alignBottomMenuItem,
            toolStripSeparator11,
            alignGridMenuItem});
            alignMenuItem.Name = DecryptString(84088);
            alignMenuItem.Size = new System.Drawing.Size(151, 22);
            alignMenuItem.Text = DecryptString(84118);
            // 
            // alignLeftMenuItem
            // 
            alignLeftMenuItem.Name = DecryptString(84134);
            alignLeftMenuItem.Size = new System.Drawing.Size(165, 22);
            alignLeftMenuItem.Text = DecryptString(84172);
            alignLeftMenuItem.Click += new System.EventHandler(alignLeftMenuItem_Click);
            // 
            // alignCenterMenuItem
            // 
            alignCenterMenuItem.Name = DecryptString(84190);
            alignCenterMenuItem.Size = new System.Drawing.Size(165, 22);
            alignCenterMenuItem.Text = DecryptString(84232);
            alignCenterMenuItem.Click += new System.EventHandler(alignCenterMenuItem_Click);
            // 
            // alignRightMenuItem
            // 
            alignRightMenuItem.Name = DecryptString(84252);
            alignRightMenuItem.Size = new System.Drawing.Size(165, 22);
            alignRightMenuItem.Text = DecryptString(84292);
            alignRightMenuItem.Click += new System.EventHandler(alignRightMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = DecryptString(84310);
            toolStripSeparator12.Size = new System.Drawing.Size(162, 6);
            // 
            // alignTopMenuItem
            // 
            alignTopMenuItem.Name = DecryptString(84354);
            alignTopMenuItem.Size = new System.Drawing.Size(165, 22);
            alignTopMenuItem.Text = DecryptString(84390);
            alignTopMenuItem.Click += new System.EventHandler(alignTopMenuItem_Click);
            // 
            // alignMiddleMenuItem
            // 
            alignMiddleMenuItem.Name = DecryptString(84408);
            alignMiddleMenuItem.Size = new System.Drawing.Size(165, 22);
            alignMiddleMenuItem.Text = DecryptString(84450);
            alignMiddleMenuItem.Click += new System.EventHandler(alignMiddleMenuItem_Click);
            // 
            // alignBottomMenuItem
            // 
            alignBottomMenuItem.Name = DecryptString(84470);
            alignBottomMenuItem.Size = new System.Drawing.Size(165, 22);
            alignBottomMenuItem.Text = DecryptString(84512);
            alignBottomMenuItem.Click += new System.EventHandler(alignBottomMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = DecryptString(84532);
            toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
            // 
            // alignGridMenuItem
            // 
            alignGridMenuItem.Name = DecryptString(84576);
            alignGridMenuItem.Size = new System.Drawing.Size(165, 22);
            alignGridMenuItem.Text = DecryptString(84614);
            alignGridMenuItem.Click += new System.EventHandler(alignGridMenuItem_Click);
            // 
            // sameSizeMenuItem
            // 
            sameSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            sameWidthMenuItem,
            sameHightMenuItem,
            sameBothMenuItem,
            sameGridMenuItem});
            sameSizeMenuItem.Name = DecryptString(84638);
            sameSizeMenuItem.Size = new System.Drawing.Size(151, 22);
            sameSizeMenuItem.Text = DecryptString(84674);
            // 
            // sameWidthMenuItem
            // 
            sameWidthMenuItem.Name = DecryptString(84696);
            sameWidthMenuItem.Size = new System.Drawing.Size(177, 22);
            sameWidthMenuItem.Text = DecryptString(84734);
            sameWidthMenuItem.Click += new System.EventHandler(sameWidthMenuItem_Click);
            // 
            // sameHightMenuItem
            // 
            sameHightMenuItem.Name = DecryptString(84750);
            sameHightMenuItem.Size = new System.Drawing.Size(177, 22);
            sameHightMenuItem.Text = DecryptString(84788);
            sameHightMenuItem.Click += new System.EventHandler(sameHightMenuItem_Click);
            // 
            // sameBothMenuItem
            // 
            sameBothMenuItem.Name = DecryptString(84804);
            sameBothMenuItem.Size = new System.Drawing.Size(177, 22);
            sameBothMenuItem.Text = DecryptString(84840);
            sameBothMenuItem.Click += new System.EventHandler(sameBothMenuItem_Click);
            // 
            // sameGridMenuItem
            // 
            sameGridMenuItem.Name = DecryptString(84856);
            sameGridMenuItem.Size = new System.Drawing.Size(177, 22);
            sameGridMenuItem.Text = DecryptString(84892);
            sameGridMenuItem.Click += new System.EventHandler(sameGridMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = DecryptString(84918);
            toolStripSeparator13.Size = new System.Drawing.Size(148, 6);
            // 
            // lSpaceMenuItem
            // 
            lSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            lSpaceEquallyMenu,
            lSpaceIncraseMenuItem,
            lSpaceDecreaseMenuItem,
            lSpaceRemoveMenuItem});
            lSpaceMenuItem.Name = DecryptString(84962);
            lSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
            lSpaceMenuItem.Text = DecryptString(84994);
            // 
            // lSpaceEquallyMenu
            // 
            lSpaceEquallyMenu.Name = DecryptString(85014);
            lSpaceEquallyMenu.Size = new System.Drawing.Size(139, 22);
            lSpaceEquallyMenu.Text = DecryptString(85052);
            lSpaceEquallyMenu.Click += new System.EventHandler(lSpaceEquallyMenu_Click);
            // 
            // lSpaceIncraseMenuItem
            // 
            lSpaceIncraseMenuItem.Name = DecryptString(85072);
            lSpaceIncraseMenuItem.Size = new System.Drawing.Size(139, 22);
            lSpaceIncraseMenuItem.Text = DecryptString(85118);
            lSpaceIncraseMenuItem.Click += new System.EventHandler(lSpaceIncraseMenuItem_Click);
            // 
            // lSpaceDecreaseMenuItem
            // 
            lSpaceDecreaseMenuItem.Name = DecryptString(85134);
            lSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            lSpaceDecreaseMenuItem.Text = DecryptString(85182);
            lSpaceDecreaseMenuItem.Click += new System.EventHandler(lSpaceDecreaseMenuItem_Click);
            // 
            // lSpaceRemoveMenuItem
            // 
            lSpaceRemoveMenuItem.Name = DecryptString(85198);
            lSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
            lSpaceRemoveMenuItem.Text = DecryptString(85242);
            lSpaceRemoveMenuItem.Click += new System.EventHandler(lSpaceRemoveMenuItem_Click);
            // 
            // vSpaceMenuItem
            // 
            vSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            vSpaceEquallyMenuItem,
            vSpaceIncreaseMenuItem,
            vSpaceDecreaseMenuItem,
            vSpaceRemoveMenuItem});
            vSpaceMenuItem.Name = DecryptString(85258);
            vSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
            vSpaceMenuItem.Text = DecryptString(85290);
            // 
            // vSpaceEquallyMenuItem
            // 
            vSpaceEquallyMenuItem.Name = DecryptString(85310);
            vSpaceEquallyMenuItem.Size = new System.Drawing.Size(139, 22);
            vSpaceEquallyMenuItem.Text = DecryptString(85052);
            vSpaceEquallyMenuItem.Click += new System.EventHandler(vSpaceEquallyMenuItem_Click);
            // 
            // vSpaceIncreaseMenuItem
            // 
            vSpaceIncreaseMenuItem.Name = DecryptString(85356);
            vSpaceIncreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            vSpaceIncreaseMenuItem.Text = DecryptString(85118);
            vSpaceIncreaseMenuItem.Click += new System.EventHandler(vSpaceIncreaseMenuItem_Click);
            // 
            // vSpaceDecreaseMenuItem
            // 
            vSpaceDecreaseMenuItem.Name = DecryptString(85404);
            vSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            vSpaceDecreaseMenuItem.Text = DecryptString(85182);
            vSpaceDecreaseMenuItem.Click += new System.EventHandler(vSpaceDecreaseMenuItem_Click);
            // 
            // vSpaceRemoveMenuItem
            // 
            vSpaceRemoveMenuItem.Name = DecryptString(85452);
            vSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
            vSpaceRemoveMenuItem.Text = DecryptString(85242);
            vSpaceRemoveMenuItem.Click += new System.EventHandler(vSpaceRemoveMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = DecryptString(85496);
            toolStripSeparator14.Size = new System.Drawing.Size(148, 6);
            // 
            // bringToFrontMenu
            // 
            bringToFrontMenu.Name = DecryptString(85540);
            bringToFrontMenu.Size = new System.Drawing.Size(151, 22);
            bringToFrontMenu.Text = DecryptString(85576);
            bringToFrontMenu.Click += new System.EventHandler(bringToFrontMenu_Click);
            // 
            // sendToBackMenuItem
            // 
            sendToBackMenuItem.Name = DecryptString(85596);
            sendToBackMenuItem.Size = new System.Drawing.Size(151, 22);
            sendToBackMenuItem.Text = DecryptString(85636);
            sendToBackMenuItem.Click += new System.EventHandler(sendToBackMenuItem_Click);
            // 
            // HelpMenu
            // 
            HelpMenu.Name = DecryptString(85656);
            HelpMenu.Size = new System.Drawing.Size(61, 21);
            HelpMenu.Text = DecryptString(85676);
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = DecryptString(85692);
            // 
            // axGRDesigner
            // 
            axGRDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            axGRDesigner.Enabled = true;
            axGRDesigner.Location = new System.Drawing.Point(0, 25);
            axGRDesigner.Name = DecryptString(85724);
            axGRDesigner.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject(DecryptString(85752))));
            axGRDesigner.Size = new System.Drawing.Size(556, 393);
            axGRDesigner.TabIndex = 1;
            // 
            // FrmI_EditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 418);
            this.Controls.Add(axGRDesigner);
            this.Controls.Add(menuStrip1);
            this.MainMenuStrip = menuStrip1;
            this.MaximizeBox = false;
            this.Name = DecryptString(85798);
            this.Text = DecryptString(85832);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmI_EditReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmI_EditReport_FormClosing);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(axGRDesigner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private static string DecryptString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
