/*
 * Main window holding only a menu strip. Each task item opens a new non-modal task form, choosing
 * one of two forms by whether kalkulatorToolStripMenuItem is checked.
 * kalkulatorToolStripMenuItem_Click and krokovyToolStripMenuItem_CheckedChanged keep the two mode
 * items mutually exclusive, so every mode check reads one consistent state. The help items start
 * compiled help files from beside the executable, and their Help menu is hidden at startup.
 * InitializeComponent runs in the constructor because it creates every menu item the handlers
 * read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solver.TaskForms;

namespace Solver
{
    public class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checked is read at click time, so switching mode affects only forms opened afterwards.
        /// Each click creates a new Form2 or Form6, so repeated clicks open several windows.
        /// </summary>
        private void úlohaOBatohuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                Form2 f2 = new Form2();
                f2.Show();
            }
            else
            {
                Form6 f6 = new Form6();
                f6.Show();
            }
        }

        private void plněníKontejneruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                Form3 f3 = new Form3();
                f3.Show();
            }
            else
            {
                Form7 f7 = new Form7();
                f7.Show();
            }
        }

        private void distribuceZdravotníchTýmůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                Form4 f4 = new Form4();
                f4.Show();
            }
            else
            {
                Form8 f8 = new Form8();
                f8.Show();
            }
        }

        private void vytvářeníVýzkumnýchTýmůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                Form5 f5 = new Form5();
                f5.Show();
            }
            else
            {
                Form9 f9 = new Form9();
                f9.Show();
            }
        }

        private void kalkulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With CheckOnClick, Checked has already flipped when Click is raised, so this sets
            // krokovyToolStripMenuItem to the opposite of the new state. That raises
            // krokovyToolStripMenuItem_CheckedChanged, which finds kalkulatorToolStripMenuItem
            // already set correctly.
            if (kalkulatorToolStripMenuItem.Checked)
                krokovyToolStripMenuItem.Checked = false;
            else
                krokovyToolStripMenuItem.Checked = true;
        }

        private void krokovyToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on CheckedChanged, so it fires both on a user click and when the kalkulator
            // handler sets this item in code. Setting kalkulatorToolStripMenuItem.Checked to the
            // value it already holds changes nothing, so the pair cannot loop.
            if (krokovyToolStripMenuItem.Checked)
                kalkulatorToolStripMenuItem.Checked = false;
            else
                kalkulatorToolStripMenuItem.Checked = true;
        }

        private void strateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                Form10 f10 = new Form10();
                f10.Show();
            }
            else
            {
                Form13 f13 = new Form13();
                f13.Show();
            }
        }

        private void optimálníRozděleníZdrojůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                Form11 f11 = new Form11();
                f11.Show();
            }
            else
            {
                Form12 f12 = new Form12();
                f12.Show();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens Form14 in either mode, with no mode check.
            Form14 f14 = new Form14();
            f14.Show();
        }

        private void optimálníPrůchodSítíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                TaskForms.Form15 f15 = new TaskForms.Form15();
                f15.Show();
            }
            else
            {
                TaskForms.Form18 f18 = new TaskForms.Form18();
                f18.Show();
            }
        }

        private void skladNáhradníchDílůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                TaskForms.Form16 f16 = new TaskForms.Form16();
                f16.Show();
            }
            else
            {
                TaskForms.Form19 f19 = new TaskForms.Form19();
                f19.Show();
            }
        }

        private void optimalizaceSpolehlivostiZařízeníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                TaskForms.Form17 f17 = new TaskForms.Form17();
                f17.Show();
            }
            else
            {
                TaskForms.Form20 f20 = new TaskForms.Form20();
                f20.Show();
            }
        }

        private void úlohyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is built from StartupPath, so the file must sit in a Help folder beside
                // the executable.
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\Help\\ulohy.chm");
            }catch
            {
                // Any exception from Process.Start, not only a missing file, ends in this same
                // message box.
                MessageBox.Show("Soubor nebyl nalezen", "Chyba");
            }
        }

        private void ovládáníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\Help\\ovladani.chm");
            }
            catch
            {
                MessageBox.Show("Soubor nebyl nalezen", "Chyba");
            }
        }

        private void využitíPracovníchSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                TaskForms.Form21 f21 = new TaskForms.Form21();
                f21.Show();
            }
            else
            {
                TaskForms.Form23 f23 = new TaskForms.Form23();
                f23.Show();
            }
        }

        private void vyhráváníVLasVegasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (kalkulatorToolStripMenuItem.Checked)
            {
                TaskForms.Form22 f22 = new TaskForms.Form22();
                f22.Show();
            }
            else
            {
                TaskForms.Form24 f24 = new TaskForms.Form24();
                f24.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It builds the menu tree, checks kalkulatorToolStripMenuItem
        /// by default, gives both mode items CheckOnClick and wires every handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.úlohyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deterministickéÚlohyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.úlohaOBatohuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plněníKontejneruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimálníRozděleníZdrojůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distribuceZdravotníchTýmůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vytvářeníVýzkumnýchTýmůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimálníPrůchodSítíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.využitíPracovníchSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stochastickéÚlohyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skladNáhradníchDílůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vyhráváníVLasVegasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.výpočnovýMódToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kalkulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.krokovyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.úlohyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ovládáníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.úlohyToolStripMenuItem,
            this.nastaveníToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(682, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // úlohyToolStripMenuItem
            // 
            this.úlohyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deterministickéÚlohyToolStripMenuItem,
            this.stochastickéÚlohyToolStripMenuItem});
            this.úlohyToolStripMenuItem.Name = "úlohyToolStripMenuItem";
            this.úlohyToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.úlohyToolStripMenuItem.Text = "Úlohy";
            // 
            // deterministickéÚlohyToolStripMenuItem
            // 
            this.deterministickéÚlohyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.úlohaOBatohuToolStripMenuItem,
            this.plněníKontejneruToolStripMenuItem,
            this.optimálníRozděleníZdrojůToolStripMenuItem,
            this.distribuceZdravotníchTýmůToolStripMenuItem,
            this.vytvářeníVýzkumnýchTýmůToolStripMenuItem,
            this.strateToolStripMenuItem,
            this.optimálníPrůchodSítíToolStripMenuItem,
            this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem,
            this.využitíPracovníchSilToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1});
            this.deterministickéÚlohyToolStripMenuItem.Name = "deterministickéÚlohyToolStripMenuItem";
            this.deterministickéÚlohyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deterministickéÚlohyToolStripMenuItem.Text = "Deterministické úlohy";
            // 
            // úlohaOBatohuToolStripMenuItem
            // 
            this.úlohaOBatohuToolStripMenuItem.Name = "úlohaOBatohuToolStripMenuItem";
            this.úlohaOBatohuToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.úlohaOBatohuToolStripMenuItem.Text = "Úloha o batohu";
            this.úlohaOBatohuToolStripMenuItem.Click += new System.EventHandler(this.úlohaOBatohuToolStripMenuItem_Click);
            // 
            // plněníKontejneruToolStripMenuItem
            // 
            this.plněníKontejneruToolStripMenuItem.Name = "plněníKontejneruToolStripMenuItem";
            this.plněníKontejneruToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.plněníKontejneruToolStripMenuItem.Text = "Plnění kontejneru";
            this.plněníKontejneruToolStripMenuItem.Click += new System.EventHandler(this.plněníKontejneruToolStripMenuItem_Click);
            // 
            // optimálníRozděleníZdrojůToolStripMenuItem
            // 
            this.optimálníRozděleníZdrojůToolStripMenuItem.Name = "optimálníRozděleníZdrojůToolStripMenuItem";
            this.optimálníRozděleníZdrojůToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.optimálníRozděleníZdrojůToolStripMenuItem.Text = "Optimální rozdělení zdrojů";
            this.optimálníRozděleníZdrojůToolStripMenuItem.Click += new System.EventHandler(this.optimálníRozděleníZdrojůToolStripMenuItem_Click);
            // 
            // distribuceZdravotníchTýmůToolStripMenuItem
            // 
            this.distribuceZdravotníchTýmůToolStripMenuItem.Name = "distribuceZdravotníchTýmůToolStripMenuItem";
            this.distribuceZdravotníchTýmůToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.distribuceZdravotníchTýmůToolStripMenuItem.Text = "Distribuce zdravotních týmů";
            this.distribuceZdravotníchTýmůToolStripMenuItem.Click += new System.EventHandler(this.distribuceZdravotníchTýmůToolStripMenuItem_Click);
            // 
            // vytvářeníVýzkumnýchTýmůToolStripMenuItem
            // 
            this.vytvářeníVýzkumnýchTýmůToolStripMenuItem.Name = "vytvářeníVýzkumnýchTýmůToolStripMenuItem";
            this.vytvářeníVýzkumnýchTýmůToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.vytvářeníVýzkumnýchTýmůToolStripMenuItem.Text = "Vytváření výzkumných týmů";
            this.vytvářeníVýzkumnýchTýmůToolStripMenuItem.Click += new System.EventHandler(this.vytvářeníVýzkumnýchTýmůToolStripMenuItem_Click);
            // 
            // strateToolStripMenuItem
            // 
            this.strateToolStripMenuItem.Name = "strateToolStripMenuItem";
            this.strateToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.strateToolStripMenuItem.Text = "Strategie obnovy strojového parku";
            this.strateToolStripMenuItem.Click += new System.EventHandler(this.strateToolStripMenuItem_Click);
            // 
            // optimálníPrůchodSítíToolStripMenuItem
            // 
            this.optimálníPrůchodSítíToolStripMenuItem.Name = "optimálníPrůchodSítíToolStripMenuItem";
            this.optimálníPrůchodSítíToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.optimálníPrůchodSítíToolStripMenuItem.Text = "Optimální průchod sítí";
            this.optimálníPrůchodSítíToolStripMenuItem.Click += new System.EventHandler(this.optimálníPrůchodSítíToolStripMenuItem_Click);
            // 
            // optimalizaceSpolehlivostiZařízeníToolStripMenuItem
            // 
            this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem.Name = "optimalizaceSpolehlivostiZařízeníToolStripMenuItem";
            this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem.Text = "Optimalizace spolehlivosti zařízení";
            this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem.Click += new System.EventHandler(this.optimalizaceSpolehlivostiZařízeníToolStripMenuItem_Click);
            // 
            // využitíPracovníchSilToolStripMenuItem
            // 
            this.využitíPracovníchSilToolStripMenuItem.Name = "využitíPracovníchSilToolStripMenuItem";
            this.využitíPracovníchSilToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.využitíPracovníchSilToolStripMenuItem.Text = "Využití pracovních sil";
            this.využitíPracovníchSilToolStripMenuItem.Click += new System.EventHandler(this.využitíPracovníchSilToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(250, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(253, 22);
            this.toolStripMenuItem1.Text = "Zadat úlohu rovnicemi";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // stochastickéÚlohyToolStripMenuItem
            // 
            this.stochastickéÚlohyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.skladNáhradníchDílůToolStripMenuItem,
            this.vyhráváníVLasVegasToolStripMenuItem});
            this.stochastickéÚlohyToolStripMenuItem.Name = "stochastickéÚlohyToolStripMenuItem";
            this.stochastickéÚlohyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.stochastickéÚlohyToolStripMenuItem.Text = "Stochastické úlohy";
            // 
            // skladNáhradníchDílůToolStripMenuItem
            // 
            this.skladNáhradníchDílůToolStripMenuItem.Name = "skladNáhradníchDílůToolStripMenuItem";
            this.skladNáhradníchDílůToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.skladNáhradníchDílůToolStripMenuItem.Text = "Sklad náhradních dílů";
            this.skladNáhradníchDílůToolStripMenuItem.Click += new System.EventHandler(this.skladNáhradníchDílůToolStripMenuItem_Click);
            // 
            // vyhráváníVLasVegasToolStripMenuItem
            // 
            this.vyhráváníVLasVegasToolStripMenuItem.Name = "vyhráváníVLasVegasToolStripMenuItem";
            this.vyhráváníVLasVegasToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.vyhráváníVLasVegasToolStripMenuItem.Text = "Vyhrávání v Las Vegas";
            this.vyhráváníVLasVegasToolStripMenuItem.Click += new System.EventHandler(this.vyhráváníVLasVegasToolStripMenuItem_Click);
            // 
            // nastaveníToolStripMenuItem
            // 
            this.nastaveníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.výpočnovýMódToolStripMenuItem});
            this.nastaveníToolStripMenuItem.Name = "nastaveníToolStripMenuItem";
            this.nastaveníToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.nastaveníToolStripMenuItem.Text = "Nastavení";
            // 
            // výpočnovýMódToolStripMenuItem
            // 
            this.výpočnovýMódToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kalkulatorToolStripMenuItem,
            this.krokovyToolStripMenuItem});
            this.výpočnovýMódToolStripMenuItem.Name = "výpočnovýMódToolStripMenuItem";
            this.výpočnovýMódToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.výpočnovýMódToolStripMenuItem.Text = "Výpočnový režim";
            // 
            // kalkulatorToolStripMenuItem
            // 
            this.kalkulatorToolStripMenuItem.Checked = true;
            this.kalkulatorToolStripMenuItem.CheckOnClick = true;
            this.kalkulatorToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.kalkulatorToolStripMenuItem.Name = "kalkulatorToolStripMenuItem";
            this.kalkulatorToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.kalkulatorToolStripMenuItem.Text = "Kalkulátor";
            this.kalkulatorToolStripMenuItem.Click += new System.EventHandler(this.kalkulatorToolStripMenuItem_Click);
            // 
            // krokovyToolStripMenuItem
            // 
            this.krokovyToolStripMenuItem.CheckOnClick = true;
            this.krokovyToolStripMenuItem.Name = "krokovyToolStripMenuItem";
            this.krokovyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.krokovyToolStripMenuItem.Text = "Tabulkový režim";
            this.krokovyToolStripMenuItem.CheckedChanged += new System.EventHandler(this.krokovyToolStripMenuItem_CheckedChanged);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.úlohyToolStripMenuItem1,
            this.ovládáníToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Visible = false;
            // 
            // úlohyToolStripMenuItem1
            // 
            this.úlohyToolStripMenuItem1.Name = "úlohyToolStripMenuItem1";
            this.úlohyToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.úlohyToolStripMenuItem1.Text = "Úlohy";
            this.úlohyToolStripMenuItem1.Click += new System.EventHandler(this.úlohyToolStripMenuItem1_Click);
            // 
            // ovládáníToolStripMenuItem
            // 
            this.ovládáníToolStripMenuItem.Name = "ovládáníToolStripMenuItem";
            this.ovládáníToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ovládáníToolStripMenuItem.Text = "Ovládání";
            this.ovládáníToolStripMenuItem.Click += new System.EventHandler(this.ovládáníToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 23);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "Řešitel úloh dynamického programování";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent adds nothing to this container, so it stays null. Dispose(bool)
        /// checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem úlohyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deterministickéÚlohyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem úlohaOBatohuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plněníKontejneruToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem distribuceZdravotníchTýmůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vytvářeníVýzkumnýchTýmůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem výpočnovýMódToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kalkulatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem krokovyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimálníRozděleníZdrojůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem optimálníPrůchodSítíToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stochastickéÚlohyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skladNáhradníchDílůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimalizaceSpolehlivostiZařízeníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem úlohyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ovládáníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem využitíPracovníchSilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vyhráváníVLasVegasToolStripMenuItem;
    }
}
