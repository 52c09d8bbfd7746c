/*
 * Shows an InspectionReport's timing statistics in a fixed two-row grid of label and value pairs,
 * with a one-row grid below it for buffer usage and overruns. The constructor lays out both grids
 * and writes their labels once, in InitGrid. After that, each assignment to Report calls
 * UpdateGrid, which writes only the value cells. A null report fills the value cells with "0".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Dortevan.Communications;

namespace Dortevan.Display.Reporting
{
    [ToolboxBitmap(typeof(StatsView), "statsview.png")]
    [ToolboxItem(true)]
    public partial class StatsView : UserControl
    {
        public StatsView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the two grids that InitGrid sizes and
            // labels.
            InitGrid();
        }

        private InspectionReport m_report;

        private void StatsView_Load(object sender, EventArgs e)
        {

        }

        public InspectionReport Report
        {
            get
            {
                return m_report;
            }
            set
            {
                // Every assignment redraws the grids immediately, so refreshing the display means
                // assigning the report again, even when it is the same instance.
                m_report = value;
                UpdateGrid();
            }
        }

        #region Grid methods

        private void InitGrid()
        {
            grdStats.ColumnCount = 8;
            grdStats.RowCount = 2;
            grdStats.GridColor = Color.Black;
            grdStats.ColumnHeadersVisible = false;
            grdStats.RowHeadersVisible = false;
            grdStats.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);

            // Columns alternate label and value. Even columns hold centred labels and odd columns
            // hold right-aligned values, which is why UpdateGrid writes only to columns 1, 3, 5
            // and 7.
            for (int cidx = 0; cidx < grdStats.ColumnCount; cidx++)
            {
                grdStats.Columns[cidx].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdStats.Columns[cidx].Width = 80;
                if (cidx % 2 == 0)
                {
                    grdStats.Columns[cidx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else
                {
                    grdStats.Columns[cidx].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            string[] sHeaders = new string[]
                {
                    "Cycle", "Cyc Worst",
                    "Process", "Process Worst"
                };

            string[] sData = new string[]
                {
                    "PPM", "PPM Worst",
                    "Draw", "Idle"
                };

            string[] sOverruns = new string[]
                {
                    "Buffers", "Overruns"
                };

            int colidx = 0;
            // Labels go to columns 0, 2, 4 and 6 of both rows. Both rows are styled as headers,
            // because row 1 carries the second set of labels, not data.
            for (int idx = 0; idx < sHeaders.Length; idx++)
            {
                FormatCell(grdStats.Rows[0].Cells[colidx], sHeaders[idx], true);
                FormatCell(grdStats.Rows[1].Cells[colidx], sData[idx], true);
                colidx += 2;
            }

            // Disable fill button for rows
            grdStats.Rows[0].Cells[0].Selected = false; ;

            // Setup Overruns
            grdOverruns.ColumnCount = 4;
            grdOverruns.RowCount = 1;
            grdOverruns.GridColor = Color.Black;
            grdOverruns.RowHeadersVisible = false;
            grdOverruns.ColumnHeadersVisible = false;

            FormatCell(grdOverruns.Rows[0].Cells[0], sOverruns[0], true);
            FormatCell(grdOverruns.Rows[0].Cells[2], sOverruns[1], true);

            // Matches the stats grid: label columns stay 80 wide and value columns become 240, so
            // the single row spans 640.
            for (int cidx = 0; cidx < grdOverruns.ColumnCount; cidx += 2)
            {
                grdOverruns.Columns[cidx].Width = grdStats.Columns[0].Width;
                grdOverruns.Columns[cidx + 1].Width = 3 * grdStats.Columns[1].Width;
            }

            // Fits each grid's height to its rows, as both grids have scroll bars turned off.
            grdStats.Height = grdStats.Rows[0].Height * 2;
            grdOverruns.Height = grdOverruns.Rows[0].Height + 1;

            grdOverruns.Rows[0].Cells[0].Selected = false; ;

        }

        private void FormatCell(DataGridViewCell cell, string strText, bool IsHeader)
        {
            cell.Value = strText;
            if (IsHeader)
            {
                cell.Style.BackColor = Color.LightGray;
                // Builds a bold copy of the font the cell inherits from its grid, so headers
                // differ from other cells only in weight.
                cell.Style.Font = new Font(cell.InheritedStyle.Font, FontStyle.Bold);
            }
            else
            {
                cell.Style.BackColor = Color.White;
            }
        }

        private void UpdateGrid()
        {
            if (m_report != null)
            {
                ReportInspectionStats monitor = m_report.InspectionStats;

                // Row 0 values sit beside the Cycle and Process labels. Row 1 values sit beside
                // the PPM, Draw and Idle labels.
                grdStats.Rows[0].Cells[1].Value = monitor.CycleTime;
                grdStats.Rows[0].Cells[3].Value = monitor.CycleTimeMax;
                grdStats.Rows[0].Cells[5].Value = monitor.ProcessTime;
                grdStats.Rows[0].Cells[7].Value = monitor.ProcessTimeMax;

                grdStats.Rows[1].Cells[1].Value = monitor.RatePPM;
                grdStats.Rows[1].Cells[3].Value = monitor.RatePPMMax;
                grdStats.Rows[1].Cells[5].Value = monitor.DrawTime;
                grdStats.Rows[1].Cells[7].Value = monitor.IdleTime;

                // Runtime stat for worst missed frames
                string s = "";
                // Only the first snapshot is read for overruns, so Snapshot must hold at least one
                // entry. For example, 2 camera timeouts and 1 FIFO overrun give "2 Timeout  1
                // FIFO" in red, and all zeros give "None" in green.
                if (monitor.Snapshot[0].CameraTimeouts > 0) s += monitor.Snapshot[0].CameraTimeouts + " Timeout";
                if (monitor.Snapshot[0].ProcessOverruns > 0) s += (s == "" ? "" : "  ") + monitor.Snapshot[0].ProcessOverruns + " Process";
                if (monitor.Snapshot[0].TriggerOverruns > 0) s += (s == "" ? "" : "  ") + monitor.Snapshot[0].TriggerOverruns + " Trigger";
                if (monitor.Snapshot[0].FifoOverruns > 0) s += (s == "" ? "" : "  ") + monitor.Snapshot[0].FifoOverruns + " FIFO";
                DataGridViewCell cell = grdOverruns.Rows[0].Cells[3];
                if (s == "")
                {
                    s = "None";
                    UpdateCell(cell, s, Color.FromArgb(0, 180, 0));
                }
                else
                {
                    UpdateCell(cell, s, Color.FromArgb(180, 0, 0));
                }

                // Determine if there are more than 1 buffer pools (different cameras)
                List<object> listBufferPools = new List<object>();
                for (int idx = 0; idx < monitor.Snapshot.Length; idx++)
                {
                    // only original bufferpoolcount entries are accepted
                    bool bAlreadyAdded = false;
                    foreach (int s1 in listBufferPools)
                    {
                        if (s1 == monitor.Snapshot[idx].BufferPoolCount)
                        {
                            bAlreadyAdded = true;
                            break;
                        }
                    }
                    if (!bAlreadyAdded)
                    {
                        listBufferPools.Add(monitor.Snapshot[idx].BufferPoolCount);
                    }
                }

                int maxcount = 0;
                if (listBufferPools.Count == 1)
                {
                    int bufferpoolcount;
                    bufferpoolcount = monitor.Snapshot[0].BufferPoolCount;

                    maxcount = 0;
                    for (int idx = 0; idx < monitor.Snapshot.Length; idx++)
                    {
                        // The figure is the pool size minus BufferPoolUsed, taking the largest
                        // over all snapshots. For example, pool 8 with BufferPoolUsed values of 6
                        // and 3 gives 2 and 5, so maxcount is 5.
                        int count = bufferpoolcount - monitor.Snapshot[idx].BufferPoolUsed;
                        if (count > maxcount)
                        {
                            maxcount = count;
                        }
                    }

                    // Integer division truncates, so 5 of 8 gives 62%. A pool size of 0 makes this
                    // division throw.
                    int percentage = maxcount * 100 / bufferpoolcount;
                    s = maxcount + " of " + bufferpoolcount + " used (" + percentage + "%)";
                }
                else
                {
                    s = "";
                    string t;

                    // Repeats the single-pool calculation for each distinct pool size, using only
                    // the snapshots with that size. The parts are joined with "  :  ", for example
                    // "5 of 8 used (62%)  :  1 of 4 used (25%)".
                    foreach (int bpcount in listBufferPools)
                    {
                        maxcount = 0;
                        for (int idx = 0; idx < monitor.Snapshot.Length; idx++)
                        {
                            if (monitor.Snapshot[idx].BufferPoolCount == bpcount)
                            {
                                int count = monitor.Snapshot[idx].BufferPoolCount - monitor.Snapshot[idx].BufferPoolUsed;
                                if (count > maxcount)
                                {
                                    maxcount = count;
                                }
                            }
                        }
                        int percentage = maxcount * 100 / bpcount;
                        t = maxcount + " of " + bpcount + " used (" + percentage + "%)";
                        if (s == "")
                        {
                            s = t;
                        }
                        else
                        {
                            s += "  :  " + t; 
                        }
                    }
                }

                grdOverruns.Rows[0].Cells[1].Value = s;
            }
            else
            {
                // Without a report, every value cell and both overrun cells show "0". The text
                // colour set earlier by UpdateCell stays as it was.
                grdStats.Rows[0].Cells[1].Value = "0";
                grdStats.Rows[0].Cells[3].Value = "0";
                grdStats.Rows[0].Cells[5].Value = "0";
                grdStats.Rows[0].Cells[7].Value = "0";

                grdStats.Rows[1].Cells[1].Value = "0";
                grdStats.Rows[1].Cells[3].Value = "0";
                grdStats.Rows[1].Cells[5].Value = "0";
                grdStats.Rows[1].Cells[7].Value = "0";

                grdOverruns.Rows[0].Cells[1].Value = "0";
                grdOverruns.Rows[0].Cells[3].Value = "0";

            }
        }

        private void UpdateCell(DataGridViewCell cell, string text, Color textcolor)
        {
            // Used for the overruns cell, so its text colour tracks the state: green when there
            // are none, red otherwise.
            cell.Value = text;
            cell.Style.ForeColor = textcolor;
        }

        #endregion

    }
}
