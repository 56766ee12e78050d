/*
 * Builds a WinForms seating chart of seven bands, each a grid of seat picture boxes placed in its
 * own panel, with price captions on a background panel. The Label constructor runs
 * InitializeComponent to create the panels, then SeatingPL fills them from the band list, then
 * SeatPrice adds the captions. This order matters because the panels and the Seat field are null
 * until the earlier steps run. Clicking a seat swaps its image, and hovering sets a tooltip naming
 * its band.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace AlvaRa
{
    public class seatingPlan : Form
    {

        /// <summary>
        /// One block of seats: Row and Col give the grid size, and bandType is the letter used in
        /// hover tooltips.
        /// </summary>
        public struct SeatingBand
        {
            public string bandType { get; set; }
            public int Row { get; set; }
            public int Col { get; set; }
            public int bandPrice { get; set; }
        }

        /// <summary>
        /// Holds the most recently created seat; SeatingPL reassigns it for every seat, and the
        /// constructor and HoverSeatEvent call methods on whatever seat it last held.
        /// </summary>
        SeatNumber Seat;

        /// <summary>
        /// Target panels for the band grids; SeatingPL picks one by the band's position in the
        /// list, e.g. index 0 goes to bandAleft and index 6 to bandBmiddle.
        /// </summary>
        public Panel bandCright;
        public Panel bandCleft;
        public Panel bandAleft;
        public Panel bandAright;
        public Panel bandCmiddle;
        public Panel bandBmiddle;
        public Panel bandB;

        //Create seating layout and seat count
        public List<SeatingBand> band = new List<SeatingBand>
        {
            new SeatingBand {bandType = "A", Row = 6, Col = 10,  bandPrice =20},
            new SeatingBand {bandType = "A", Row = 6, Col = 10, bandPrice =20},
            new SeatingBand {bandType = "B", Row = 3, Col = 21, bandPrice =10},
            new SeatingBand {bandType = "C", Row = 6, Col = 6, bandPrice =0},
            new SeatingBand {bandType = "C", Row = 4, Col = 9, bandPrice =0},
            new SeatingBand {bandType = "C", Row = 6, Col = 6, bandPrice =0},
            new SeatingBand {bandType = "B", Row = 2, Col = 9, bandPrice =10}
        };


        // Bands visual representation

        private Panel seatingPanel;
        private Label label1;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public seatingPlan(Label seatLabel)
        {
            
            // Must run first: it creates the band panels SeatingPL fills and the seatingPanel
            // SeatPrice adds captions to.
            InitializeComponent();
            SeatingPL(band);
            // Seat now refers to the last seat SeatingPL built; the call returns true for any
            // argument and changes no state.
            Seat.getAvailableSeat(false);
            SeatPrice();
        }

        /// <summary>
        /// Creates the form without InitializeComponent, so it holds no panels, seats or captions.
        /// </summary>
        public seatingPlan()
        {

        }

        /// <summary>
        /// Adds three fixed captions for bands A, B and C to seatingPanel at y 25, about 100 pixels
        /// apart; their text is literal, not taken from bandPrice.
        /// </summary>
        public void SeatPrice()
        {
            Label bandAP = new Label();
            bandAP.ForeColor = Color.White;
            bandAP.Font = new Font("courier New", 12.25f, FontStyle.Regular);
            bandAP.Text = "+£20";
            bandAP.Size = new Size(50, 25);
            bandAP.Location = new Point(376, 25);
            bandAP.BackColor = Color.Red;
            // seatingPanel fills the client area but is added to the form after the band panels,
            // so it sits beneath them; at y 25 the captions lie above the band panels, whose tops
            // start at y 60.
            seatingPanel.Controls.Add(bandAP);

            Label bandBP = new Label();
            bandBP.ForeColor = Color.White;
            bandBP.Font = new Font("courier New", 12.25f, FontStyle.Regular);
            bandBP.Text = "+£10";
            bandBP.Size = new Size(50, 25);
            bandBP.Location = new Point(476, 25);
            bandBP.BackColor = Color.Gold;
            seatingPanel.Controls.Add(bandBP);

            Label bandCP = new Label();
            bandCP.Text = "FREE";
            bandCP.ForeColor = Color.White;
            bandCP.Font = new Font("courier New", 12.25f, FontStyle.Regular);
            bandCP.Size = new Size(50, 25);
            bandCP.Location = new Point(575, 25);
            bandCP.BackColor = Color.Blue;
            seatingPanel.Controls.Add(bandCP);


        }
        /// <summary>
        /// Walks the bands in list order, with index tracking the position, and builds Row times
        /// Col seats for each: 309 in all for the current list (60+60+63+36+36+36+18).
        /// </summary>
        public void SeatingPL(List<SeatingBand> band)
        {
            
            int index = 0;

            foreach (var item in band)
            {
                for (int row = 0; row < item.Row; row++)
                {
                    for (int col = 0; col < item.Col; col++)

                    {
                        Seat = new SeatNumber(true, "");
                        // Positions are relative to the band's own panel: row 2, column 3 gives
                        // Left 123 and Top 76 from the 41 by 38 seat size.
                        Seat.Left = col * Seat.Width;
                        Seat.Top = row * Seat.Height;
                        
                        // index is the band's position in the list, so reordering or inserting
                        // entries changes which panel and image each band gets.
                        switch (index)
                        {
                            //Create Band visual representation using seats and saves a seatID
                            //to each seat using a tooltip

                            case 0:

                                // Image.FromFile resolves a relative name against the working
                                // directory and throws if the file is missing.
                                Seat.BackgroundImage = Image.FromFile("seatAband.png");
                                Seat.BackColor = Color.Transparent;
                                
                                bandAleft.Controls.Add(Seat);

                                int bandCount = 0;
                                ToolTip bandTip = new ToolTip();

                                // Walks every seat the panel holds so far, including those wired
                                // on earlier passes, and subscribes Click and MouseHover on each;
                                // the cast to PictureBox holds because only SeatNumber seats are
                                // added.
                                foreach (PictureBox seat in bandAleft.Controls)
                                {
                                    // Counts the panel's seats, so the log reads "A 1" after the
                                    // first seat and "A 60" after the last of this 6 by 10 band.
                                    bandCount++;
                                    // Each foreach iteration has its own seat variable, so each
                                    // lambda acts on the seat it was attached to.
                                    seat.Click += (sender, e) => SelectedSeat(seat);

                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();

                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);
                                }


                                Console.WriteLine(item.bandType + " " + bandCount);
                                break;
                            case 1:
                                Seat.BackColor = Color.Transparent;

                                Seat.BackgroundImage = Image.FromFile("seatAband.png");
                                bandAright.Controls.Add(Seat);

                                foreach (PictureBox seat in bandAright.Controls)
                                {
                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();

                                    seat.Click += (sender, e) => SelectedSeat(seat);
                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);

                                    
                                }
                                
                                Console.WriteLine("Band A");
                                
                                break;
                            case 2:
                                Seat.BackColor = Color.Transparent;

                                Seat.BackgroundImage = Image.FromFile("seatBband.png");
                                bandB.Controls.Add(Seat);

                                

                                foreach (PictureBox seat in bandB.Controls)
                                {
                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();

                                    seat.Click += (sender, e) => SelectedSeat(seat);
                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);
                                }

                                Console.WriteLine("Band B middle");
                                
                                break;
                            case 3:
                                Seat.BackColor = Color.Transparent;

                                Seat.BackgroundImage = Image.FromFile("seatCband.png");
                                // Index 3 puts the first C entry in the panel named bandCleft;
                                // indexes 4 and 5 follow with bandCmiddle and bandCright.
                                bandCleft.Controls.Add(Seat);

                                foreach (PictureBox seat in bandCleft.Controls)
                                {
                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();

                                    seat.Click += (sender, e) => SelectedSeat(seat);
                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);

                                }

                                Console.WriteLine("Band C Left");
                                
                                break;
                            case 4:
                                Seat.BackColor = Color.Transparent;

                                Seat.BackgroundImage = Image.FromFile("seatCband.png");
                                bandCmiddle.Controls.Add(Seat);

                                foreach (PictureBox seat in bandCmiddle.Controls)
                                {
                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();

                                    seat.Click += (sender, e) => SelectedSeat(seat);
                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);

                                }

                                Console.WriteLine("Band C middle");

                                break;
                            case 5:
                                Seat.BackColor = Color.Transparent;

                                Seat.BackgroundImage = Image.FromFile("seatCband.png");
                                bandCright.Controls.Add(Seat);

                                foreach (PictureBox seat in bandCright.Controls)
                                {
                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();

                                    seat.Click += (sender, e) => SelectedSeat(seat);
                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);

                                }

                                Console.WriteLine("Band C right");

                                break;
                            case 6:
                                Seat.BackColor = Color.Transparent;

                                Seat.BackgroundImage = Image.FromFile("seatBband.png");
                                bandBmiddle.Controls.Add(Seat);

                                foreach (PictureBox seat in bandBmiddle.Controls)
                                {
                                    string bandT = item.bandType;
                                    ToolTip bandTtip = new ToolTip();
                                    seat.Click += (sender, e) => SelectedSeat(seat);
                                    seat.MouseHover += (sender, e) => HoverSeatEvent(bandT, seat, bandTtip);

                                }

                                Console.WriteLine("Band B");
                                
                                break;

                        }

                    }
                }


                // Advances only after a band's full grid is built, so every seat of one entry goes
                // through the same case.
                index++;
            }


        }

        /// <summary>
        /// Loads a fresh image copy on each click; nothing here switches a seat back once selected.
        /// </summary>
        private void SelectedSeat(PictureBox seat)
        {
            //Set seat state when selected on seating chart

            seat.BackgroundImage = Image.FromFile("seatSelected.png");
        }

        private void bookedSeat(PictureBox seat)
        {
            //Set seat state when bought on seating chart
            seat.BackgroundImage = Image.FromFile("seatOccupied.png");
        }

        /// <summary>
        /// The tooltip call goes through Seat, the last seat built, not the hovered one:
        /// getBandTtip gives that seat an empty caption on this ToolTip, then getSeatID returns its
        /// argument, so hovering a C seat sets "Band C" on it.
        /// </summary>
        public void HoverSeatEvent(string bandT, PictureBox seat, ToolTip bandTtip)
        {
            Console.WriteLine("hover works");
            Seat.getBandTtip(bandTtip).SetToolTip(seat, Seat.getSeatID("Band " + bandT));

        }

        //inbuilt winform code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components is set, so the form's child controls, including the
            // panels and seats, are disposed by the base class.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bandCright = new System.Windows.Forms.Panel();
            this.bandCmiddle = new System.Windows.Forms.Panel();
            this.bandCleft = new System.Windows.Forms.Panel();
            this.bandBmiddle = new System.Windows.Forms.Panel();
            this.bandB = new System.Windows.Forms.Panel();
            this.bandAright = new System.Windows.Forms.Panel();
            this.bandAleft = new System.Windows.Forms.Panel();
            this.seatingPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.seatingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bandCright
            // 
            this.bandCright.BackColor = System.Drawing.Color.Silver;
            this.bandCright.Location = new System.Drawing.Point(75, 60);
            this.bandCright.Name = "bandCright";
            this.bandCright.Size = new System.Drawing.Size(244, 236);
            this.bandCright.TabIndex = 0;
            // 
            // bandCmiddle
            // 
            this.bandCmiddle.BackColor = System.Drawing.Color.Silver;
            this.bandCmiddle.Location = new System.Drawing.Point(319, 60);
            this.bandCmiddle.Name = "bandCmiddle";
            this.bandCmiddle.Size = new System.Drawing.Size(367, 153);
            this.bandCmiddle.TabIndex = 1;
            // 
            // bandCleft
            // 
            this.bandCleft.BackColor = System.Drawing.Color.Silver;
            this.bandCleft.Location = new System.Drawing.Point(686, 60);
            this.bandCleft.Name = "bandCleft";
            this.bandCleft.Size = new System.Drawing.Size(257, 236);
            this.bandCleft.TabIndex = 1;
            // 
            // bandBmiddle
            // 
            this.bandBmiddle.BackColor = System.Drawing.Color.Silver;
            this.bandBmiddle.Location = new System.Drawing.Point(319, 212);
            this.bandBmiddle.Name = "bandBmiddle";
            this.bandBmiddle.Size = new System.Drawing.Size(367, 82);
            this.bandBmiddle.TabIndex = 2;
            // 
            // bandB
            // 
            this.bandB.BackColor = System.Drawing.Color.Silver;
            this.bandB.Location = new System.Drawing.Point(75, 321);
            this.bandB.Name = "bandB";
            this.bandB.Size = new System.Drawing.Size(868, 113);
            this.bandB.TabIndex = 3;
            // 
            // bandAright
            // 
            this.bandAright.BackColor = System.Drawing.Color.Silver;
            this.bandAright.Location = new System.Drawing.Point(526, 459);
            this.bandAright.Name = "bandAright";
            this.bandAright.Size = new System.Drawing.Size(420, 283);
            this.bandAright.TabIndex = 2;
            // 
            // bandAleft
            // 
            this.bandAleft.BackColor = System.Drawing.Color.Silver;
            this.bandAleft.Location = new System.Drawing.Point(75, 459);
            this.bandAleft.Name = "bandAleft";
            this.bandAleft.Size = new System.Drawing.Size(406, 283);
            this.bandAleft.TabIndex = 1;
            // 
            // seatingPanel
            // 
            this.seatingPanel.BackColor = System.Drawing.Color.Silver;
            this.seatingPanel.Controls.Add(this.label1);
            this.seatingPanel.Location = new System.Drawing.Point(0, 0);
            this.seatingPanel.Name = "seatingPanel";
            this.seatingPanel.Size = new System.Drawing.Size(1032, 817);
            this.seatingPanel.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // seatingPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1033, 818);
            this.Controls.Add(this.bandAleft);
            this.Controls.Add(this.bandAright);
            this.Controls.Add(this.bandB);
            this.Controls.Add(this.bandBmiddle);
            this.Controls.Add(this.bandCleft);
            this.Controls.Add(this.bandCmiddle);
            this.Controls.Add(this.bandCright);
            this.Controls.Add(this.seatingPanel);
            this.Name = "seatingPlan";
            this.Text = "seatingPlan";
            this.seatingPanel.ResumeLayout(false);
            this.seatingPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

    //SeatNumber Class starts here

    class SeatNumber : PictureBox
    {
        private string seatID;
        private Boolean availability;

        /// <summary>
        /// The fixed 41 by 38 size is what SeatingPL multiplies by column and row to lay seats out.
        /// </summary>
        public SeatNumber(Boolean availability, string seatID)
        {
            this.Width = 41;
            this.Height = 38;
            this.availability = availability;
            this.seatID = seatID;
        }

        /// <summary>
        /// The parameter hides the field and is overwritten with true, so the call returns true for
        /// any input.
        /// </summary>
        public Boolean getAvailableSeat(Boolean availability)
        {
            availability = true;

            return availability;
        }

        /// <summary>
        /// The parameter hides the field, so the argument comes back unchanged; HoverSeatEvent
        /// passes "Band " plus the letter to get its tooltip text.
        /// </summary>
        public string getSeatID(string seatID)
        {

            return seatID;
        }

        public ToolTip bandTtip;
        public ToolTip getBandTtip(ToolTip bandTtip)
        {
            // Registers an empty caption for this seat on the given ToolTip, then returns that
            // same ToolTip so the caller can chain another SetToolTip.
            bandTtip.SetToolTip(this, "");

            return bandTtip;
        }
    }
}
