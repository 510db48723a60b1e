/*
 * Builds at run time the rows of input controls for the mesh, material, load, feed, point,
 * far-field and near-field tabs, and places each control in its panel with fixed pixel offsets.
 * Rows are spaced by the form's font height plus 8. The control arrays are sized from the Max
 * fields, so those limits must be final before any builder runs. Every row except the mesh rows
 * starts disabled behind a check box. That check box's CheckedChanged handler finds its row by
 * searching its array for the sender and switches the rest of the row on or off. The near-field
 * direction lists also relabel the position boxes beside them. Each builder catches any exception
 * and shows its message under the builder's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenFDTD
{
  public partial class FormOpenFDTD : System.Windows.Forms.Form
  {
    /// <summary>
    /// Builds one column per axis in pnlXmesh, pnlYmesh and pnlZmesh. If one column throws, the
    /// columns after it are not built, and the message box names this method.
    /// </summary>
    private void MakeMeshControl()
    {
      try
      {
        // The out parameters write straight into the form's fields, so the X, Y and Z arrays hold
        // these controls once each call returns.
        MakeMeshColumn(pnlXmesh, "X", out lblXsection, out txtXsection, out lblXdivision, out nudXdivision);
        MakeMeshColumn(pnlYmesh, "Y", out lblYsection, out txtYsection, out lblYdivision, out nudYdivision);
        MakeMeshColumn(pnlZmesh, "Z", out lblZsection, out txtZsection, out lblZdivision, out nudZdivision);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "MakeMeshControl");
      }
    }

    // one axis: MaxMesh+1 section coordinates with the number of divisions between each two
    private void MakeMeshColumn(Panel pnl, string axis, out Label[] lblSection, out TextBox[] txtSection, out Label[] lblDivision, out NumericUpDown[] nudDivision)
    {
      // This is the height of one row. For example, a font height of 13 gives a pitch of 21
      // pixels.
      int pDef = Font.Height + 8;
      // There are MaxMesh+1 section boxes but only MaxMesh division boxes, so division i lies
      // between sections i and i+1. With MaxMesh 20 that makes 21 text boxes and 20 spinners.
      lblSection = new Label[MaxMesh + 1];
      txtSection = new TextBox[MaxMesh + 1];
      lblDivision = new Label[MaxMesh];
      nudDivision = new NumericUpDown[MaxMesh];
      for (int i = 0; i <= MaxMesh; i++)
      {
        // Each section takes two rows: its text box at t and the following division one pitch
        // lower. With a pitch of 21, section 0 sits at 10 with its division at 31, and section 1
        // sits at 52.
        int t = 10 + 2 * i * pDef;

        lblSection[i] = new Label();
        txtSection[i] = new TextBox();
        pnl.Controls.Add(lblSection[i]);
        pnl.Controls.Add(txtSection[i]);
        // Labels sit 3 pixels lower than the box they name, which lines their text up with the
        // text inside the box.
        lblSection[i].Top = t + 3;
        txtSection[i].Top = t;
        lblSection[i].Width = 40;
        txtSection[i].Width = 100;
        lblSection[i].Left = 10;
        // The text box starts 5 pixels after the 40-pixel label, at 10 + 40 + 5 = 55.
        txtSection[i].Left = lblSection[i].Left + lblSection[i].Width + 5;
        lblSection[i].Text = axis + i.ToString();
        txtSection[i].TextAlign = HorizontalAlignment.Right;

        // The last section has no division after it, so the loop stops here. The division arrays
        // stop at index MaxMesh-1.
        if (i == MaxMesh) break;

        lblDivision[i] = new Label();
        nudDivision[i] = new NumericUpDown();
        pnl.Controls.Add(lblDivision[i]);
        pnl.Controls.Add(nudDivision[i]);
        lblDivision[i].Top = t + pDef + 3;
        nudDivision[i].Top = t + pDef;
        lblDivision[i].Width = 40;
        nudDivision[i].Width = 80;
        lblDivision[i].Left = 30;
        // The division spinner sits at 55 + 20 = 75, and its label at 30, so each division row is
        // indented under the section above it.
        nudDivision[i].Left = txtSection[i].Left + 20;
        // Divisions are numbered from 1, so N1 is the count between sections 0 and 1.
        lblDivision[i].Text = "N" + (i + 1).ToString();
        // The Minimum is set before Value, so the spinner allows 1 to 100000 divisions and starts
        // at 10. Initialize later records 10 as this spinner's first value.
        nudDivision[i].Minimum = 1;
        nudDivision[i].Maximum = 100000;
        nudDivision[i].Value = 10;
      }
    }

    /// <summary>
    /// There are MaxMaterial-2 rows, for example 8 rows labelled 2 to 9 when MaxMaterial is 10. A
    /// MaxMaterial below 2 gives a negative array length, which throws and ends up in the catch
    /// below.
    /// </summary>
    private void MakeMaterialControl()
    {
      try
      {
        // materials 0 and 1 are fixed, so the rows are the materials 2 .. MaxMaterial-1
        int nRow = MaxMaterial - 2;
        int pDef = Font.Height + 8;
        lblMaterialNo = new Label[nRow];
        chkMaterialNo = new CheckBox[nRow];
        chkDispersion = new CheckBox[nRow];
        txtMaterial1 = new TextBox[nRow];
        txtMaterial2 = new TextBox[nRow];
        txtMaterial3 = new TextBox[nRow];
        txtMaterial4 = new TextBox[nRow];
        txtMaterial5 = new TextBox[nRow];
        for (int i = 0; i < nRow; i++)
        {
          lblMaterialNo[i] = new Label();
          chkMaterialNo[i] = new CheckBox();
          chkDispersion[i] = new CheckBox();
          txtMaterial1[i] = new TextBox();
          txtMaterial2[i] = new TextBox();
          txtMaterial3[i] = new TextBox();
          txtMaterial4[i] = new TextBox();
          txtMaterial5[i] = new TextBox();

          pnlMaterial.Controls.Add(lblMaterialNo[i]);
          pnlMaterial.Controls.Add(chkMaterialNo[i]);
          pnlMaterial.Controls.Add(txtMaterial1[i]);
          pnlMaterial.Controls.Add(txtMaterial2[i]);
          pnlMaterial.Controls.Add(txtMaterial3[i]);
          pnlMaterial.Controls.Add(txtMaterial4[i]);
          pnlMaterial.Controls.Add(chkDispersion[i]);
          pnlMaterial.Controls.Add(txtMaterial5[i]);

          // There is one row per material, each one pitch below the last, starting 10 pixels from
          // the panel's top.
          int t = 10 + i * pDef;

          lblMaterialNo[i].Top = t + 3;
          // The check boxes sit 2 pixels lower and the labels 3 pixels lower than the text boxes,
          // so all three line up visually.
          chkMaterialNo[i].Top = chkDispersion[i].Top = t + 2;
          txtMaterial1[i].Top = txtMaterial2[i].Top = txtMaterial3[i].Top = txtMaterial4[i].Top = txtMaterial5[i].Top = t;

          lblMaterialNo[i].Width = 40;
          chkMaterialNo[i].Width = 20;
          txtMaterial1[i].Width = 100;
          txtMaterial2[i].Width = 100;
          txtMaterial3[i].Width = 100;
          txtMaterial4[i].Width = 100;
          chkDispersion[i].Width = 20;
          txtMaterial5[i].Width = 150;

          lblMaterialNo[i].Left = 15;
          // The controls are chained left to right, each 5 pixels after the one before. The
          // dispersion box gets a 15-pixel gap and the last box a 30-pixel gap. From 15 this gives
          // 60, 85, 190, 295, 400, 515 and 565.
          chkMaterialNo[i].Left = lblMaterialNo[i].Left + lblMaterialNo[i].Width + 5;
          txtMaterial1[i].Left = chkMaterialNo[i].Left + chkMaterialNo[i].Width + 5;
          txtMaterial2[i].Left = txtMaterial1[i].Left + txtMaterial1[i].Width + 5;
          txtMaterial3[i].Left = txtMaterial2[i].Left + txtMaterial2[i].Width + 5;
          txtMaterial4[i].Left = txtMaterial3[i].Left + txtMaterial3[i].Width + 5;
          chkDispersion[i].Left = txtMaterial4[i].Left + txtMaterial4[i].Width + 15;
          txtMaterial5[i].Left = chkDispersion[i].Left + chkDispersion[i].Width + 30;

          // The label shows the material number, not the row index: row 0 is material 2.
          lblMaterialNo[i].Text = (i + 2).ToString();

          // These four strings become the first values that Initialize records and that New
          // restores. The last box and the dispersion box start empty and unchecked.
          txtMaterial1[i].Text = "1";
          txtMaterial2[i].Text = "0";
          txtMaterial3[i].Text = "1";
          txtMaterial4[i].Text = "0";
          txtMaterial1[i].TextAlign = txtMaterial2[i].TextAlign = txtMaterial3[i].TextAlign = txtMaterial4[i].TextAlign = HorizontalAlignment.Right;

          // Only the row's check box stays enabled; chkMaterialNo_CheckedChanged turns the rest
          // on.
          chkDispersion[i].Enabled = txtMaterial1[i].Enabled = txtMaterial2[i].Enabled = txtMaterial3[i].Enabled = txtMaterial4[i].Enabled = txtMaterial5[i].Enabled = false;

          // The handler is attached after the row is built. It does not fire here, because nothing
          // has checked the box yet.
          chkMaterialNo[i].CheckedChanged += new System.EventHandler(this.chkMaterialNo_CheckedChanged);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "MakeMaterialControl");
      }
    }

    /// <summary>
    /// Finds the sender's row by comparing references along chkMaterialNo. It then sets that row's
    /// Enabled state from the check box, so unchecking greys the row out but keeps whatever was
    /// typed in it.
    /// </summary>
    private void chkMaterialNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkMaterialNo.Length; i++)
      {
        if (sender == chkMaterialNo[i])
        {
          n = i;
          break;
        }
      }

      // The chained assignment evaluates right to left, so every control on the row takes the same
      // Checked value.
      chkDispersion[n].Enabled = txtMaterial1[n].Enabled = txtMaterial2[n].Enabled = txtMaterial3[n].Enabled = txtMaterial4[n].Enabled = txtMaterial5[n].Enabled = chkMaterialNo[n].Checked;
    }

    /// <summary>
    /// Each feed row has a direction list and six text boxes. The layout and enabling follow the
    /// material rows, but numbering starts at 1.
    /// </summary>
    private void MakeFeedControl()
    {
      try
      {
        int pDef = Font.Height + 8;
        lblFeedNo = new Label[MaxFeed];
        chkFeedNo = new CheckBox[MaxFeed];
        cboFeedDir = new ComboBox[MaxFeed];
        txtFeed1 = new TextBox[MaxFeed];
        txtFeed2 = new TextBox[MaxFeed];
        txtFeed3 = new TextBox[MaxFeed];
        txtFeed4 = new TextBox[MaxFeed];
        txtFeed5 = new TextBox[MaxFeed];
        txtFeed6 = new TextBox[MaxFeed];
        for (int i = 0; i < MaxFeed; i++)
        {
          lblFeedNo[i] = new Label();
          chkFeedNo[i] = new CheckBox();
          cboFeedDir[i] = new ComboBox();
          txtFeed1[i] = new TextBox();
          txtFeed2[i] = new TextBox();
          txtFeed3[i] = new TextBox();
          txtFeed4[i] = new TextBox();
          txtFeed5[i] = new TextBox();
          txtFeed6[i] = new TextBox();

          pnlFeed.Controls.Add(lblFeedNo[i]);
          pnlFeed.Controls.Add(chkFeedNo[i]);
          pnlFeed.Controls.Add(cboFeedDir[i]);
          pnlFeed.Controls.Add(txtFeed1[i]);
          pnlFeed.Controls.Add(txtFeed2[i]);
          pnlFeed.Controls.Add(txtFeed3[i]);
          pnlFeed.Controls.Add(txtFeed4[i]);
          pnlFeed.Controls.Add(txtFeed5[i]);
          pnlFeed.Controls.Add(txtFeed6[i]);

          // There is one feed per row, one pitch apart.
          int t = 10 + i * pDef;

          lblFeedNo[i].Top = t + 3;
          chkFeedNo[i].Top = t + 2;
          cboFeedDir[i].Top = txtFeed1[i].Top = txtFeed2[i].Top = txtFeed3[i].Top = txtFeed4[i].Top = txtFeed5[i].Top = txtFeed6[i].Top = t;

          lblFeedNo[i].Width = 40;
          chkFeedNo[i].Width = 20;
          cboFeedDir[i].Width = 80;
          txtFeed1[i].Width = 80;
          txtFeed2[i].Width = 80;
          txtFeed3[i].Width = 80;
          txtFeed4[i].Width = 80;
          txtFeed5[i].Width = 80;
          txtFeed6[i].Width = 80;

          lblFeedNo[i].Left = 15;
          chkFeedNo[i].Left = lblFeedNo[i].Left + lblFeedNo[i].Width + 5;
          cboFeedDir[i].Left = chkFeedNo[i].Left + chkFeedNo[i].Width + 5;
          // Every box here is 80 pixels wide, so from the list at 85 the six boxes start at 170,
          // 255, 340, 425, 510 and 595.
          txtFeed1[i].Left = cboFeedDir[i].Left + cboFeedDir[i].Width + 5;
          txtFeed2[i].Left = txtFeed1[i].Left + txtFeed1[i].Width + 5;
          txtFeed3[i].Left = txtFeed2[i].Left + txtFeed2[i].Width + 5;
          txtFeed4[i].Left = txtFeed3[i].Left + txtFeed3[i].Width + 5;
          txtFeed5[i].Left = txtFeed4[i].Left + txtFeed4[i].Width + 5;
          txtFeed6[i].Left = txtFeed5[i].Left + txtFeed5[i].Width + 5;

          // Feeds are numbered from 1, so row i shows i+1.
          lblFeedNo[i].Text = (i + 1).ToString();

          // DropDownList allows only X, Y or Z to be picked, not typed. Index 0 (X) is the value
          // that Initialize records and restores.
          cboFeedDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboFeedDir[i].Items.Clear();
          cboFeedDir[i].Items.AddRange(new object[] { "X", "Y", "Z" });
          cboFeedDir[i].SelectedIndex = 0;
          txtFeed1[i].TextAlign = txtFeed2[i].TextAlign = txtFeed3[i].TextAlign = txtFeed4[i].TextAlign = txtFeed5[i].TextAlign = txtFeed6[i].TextAlign = HorizontalAlignment.Right;

          // The row starts disabled until chkFeedNo_CheckedChanged enables it.
          cboFeedDir[i].Enabled = txtFeed1[i].Enabled = txtFeed2[i].Enabled = 
            txtFeed3[i].Enabled = txtFeed4[i].Enabled = txtFeed5[i].Enabled = txtFeed6[i].Enabled = false;

          chkFeedNo[i].CheckedChanged += new System.EventHandler(this.chkFeedNo_CheckedChanged);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "makeFeedControl");
      }
    }

    /// <summary>
    /// Works the same way as the material handler, but covers the direction list and all six feed
    /// text boxes.
    /// </summary>
    private void chkFeedNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkFeedNo.Length; i++)
      {
        if (sender == chkFeedNo[i])
        {
          n = i;
          break;
        }
      }

      cboFeedDir[n].Enabled = txtFeed1[n].Enabled = txtFeed2[n].Enabled =
        txtFeed3[n].Enabled = txtFeed4[n].Enabled = txtFeed5[n].Enabled = txtFeed6[n].Enabled = chkFeedNo[n].Checked;
    }

    /// <summary>
    /// Each point row has a direction list and three text boxes, laid out and enabled like the feed
    /// rows.
    /// </summary>
    private void MakePointControl()
    {
      try
      {
        int pDef = Font.Height + 8;
        lblPointNo = new Label[MaxPoint];
        chkPointNo = new CheckBox[MaxPoint];
        cboPointDir = new ComboBox[MaxPoint];
        txtPoint1 = new TextBox[MaxPoint];
        txtPoint2 = new TextBox[MaxPoint];
        txtPoint3 = new TextBox[MaxPoint];
        for (int i = 0; i < MaxPoint; i++)
        {
          lblPointNo[i] = new Label();
          chkPointNo[i] = new CheckBox();
          cboPointDir[i] = new ComboBox();
          txtPoint1[i] = new TextBox();
          txtPoint2[i] = new TextBox();
          txtPoint3[i] = new TextBox();

          pnlPoint.Controls.Add(lblPointNo[i]);
          pnlPoint.Controls.Add(chkPointNo[i]);
          pnlPoint.Controls.Add(cboPointDir[i]);
          pnlPoint.Controls.Add(txtPoint1[i]);
          pnlPoint.Controls.Add(txtPoint2[i]);
          pnlPoint.Controls.Add(txtPoint3[i]);

          int t = 10 + i * pDef;

          lblPointNo[i].Top = t + 3;
          chkPointNo[i].Top = t + 2;
          cboPointDir[i].Top = txtPoint1[i].Top = txtPoint2[i].Top = txtPoint3[i].Top = t;

          lblPointNo[i].Width = 40;
          chkPointNo[i].Width = 20;
          cboPointDir[i].Width = 80;
          txtPoint1[i].Width = 80;
          txtPoint2[i].Width = 80;
          txtPoint3[i].Width = 80;

          lblPointNo[i].Left = 15;
          chkPointNo[i].Left = lblPointNo[i].Left + lblPointNo[i].Width + 5;
          cboPointDir[i].Left = chkPointNo[i].Left + chkPointNo[i].Width + 5;
          // From the list at 85, the three 80-pixel boxes start at 170, 255 and 340.
          txtPoint1[i].Left = cboPointDir[i].Left + cboPointDir[i].Width + 5;
          txtPoint2[i].Left = txtPoint1[i].Left + txtPoint1[i].Width + 5;
          txtPoint3[i].Left = txtPoint2[i].Left + txtPoint2[i].Width + 5;

          lblPointNo[i].Text = (i + 1).ToString();

          cboPointDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboPointDir[i].Items.Clear();
          cboPointDir[i].Items.AddRange(new object[] { "X", "Y", "Z" });
          cboPointDir[i].SelectedIndex = 0;
          txtPoint1[i].TextAlign = txtPoint2[i].TextAlign = txtPoint3[i].TextAlign = HorizontalAlignment.Right;

          cboPointDir[i].Enabled = txtPoint1[i].Enabled = txtPoint2[i].Enabled = txtPoint3[i].Enabled = false;

          chkPointNo[i].CheckedChanged += new System.EventHandler(this.chkPointNo_CheckedChanged);
        }
        // cboPointProp is a designer control outside the rows. Selecting its first item here makes
        // index 0 the value that Initialize records for it.
        cboPointProp.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "MakePointControl");
      }
    }

    private void chkPointNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkPointNo.Length; i++)
      {
        if (sender == chkPointNo[i])
        {
          n = i;
          break;
        }
      }

      cboPointDir[n].Enabled = txtPoint1[n].Enabled = txtPoint2[n].Enabled = txtPoint3[n].Enabled = chkPointNo[n].Checked;
    }

    /// <summary>
    /// Each load row has a direction list, three text boxes, a type list and a fourth, wider text
    /// box.
    /// </summary>
    private void MakeLoadControl()
    {
      try
      {
        int pDef = Font.Height + 8;
        lblLoadNo = new Label[MaxLoad];
        chkLoadNo = new CheckBox[MaxLoad];
        cboLoadDir = new ComboBox[MaxLoad];
        cboLoadType = new ComboBox[MaxLoad];
        txtLoad1 = new TextBox[MaxLoad];
        txtLoad2 = new TextBox[MaxLoad];
        txtLoad3 = new TextBox[MaxLoad];
        txtLoad4 = new TextBox[MaxLoad];
        for (int i = 0; i < MaxLoad; i++)
        {
          lblLoadNo[i] = new Label();
          chkLoadNo[i] = new CheckBox();
          cboLoadDir[i] = new ComboBox();
          cboLoadType[i] = new ComboBox();
          txtLoad1[i] = new TextBox();
          txtLoad2[i] = new TextBox();
          txtLoad3[i] = new TextBox();
          txtLoad4[i] = new TextBox();

          pnlLoad.Controls.Add(lblLoadNo[i]);
          pnlLoad.Controls.Add(chkLoadNo[i]);
          pnlLoad.Controls.Add(cboLoadDir[i]);
          pnlLoad.Controls.Add(txtLoad1[i]);
          pnlLoad.Controls.Add(txtLoad2[i]);
          pnlLoad.Controls.Add(txtLoad3[i]);
          // Controls are added in their left-to-right order, with the type list between the third
          // and fourth boxes, even though the arrays are created in a different order.
          pnlLoad.Controls.Add(cboLoadType[i]);
          pnlLoad.Controls.Add(txtLoad4[i]);

          int t = 10 + i * pDef;

          lblLoadNo[i].Top = t + 3;
          chkLoadNo[i].Top = t + 2;
          cboLoadDir[i].Top = cboLoadType[i].Top = txtLoad1[i].Top = txtLoad2[i].Top = txtLoad3[i].Top = txtLoad4[i].Top = t;

          lblLoadNo[i].Width = 40;
          chkLoadNo[i].Width = 20;
          cboLoadDir[i].Width = 80;
          cboLoadType[i].Width = 60;
          txtLoad1[i].Width = 80;
          txtLoad2[i].Width = 80;
          txtLoad3[i].Width = 80;
          txtLoad4[i].Width = 100;

          lblLoadNo[i].Left = 15;
          chkLoadNo[i].Left = lblLoadNo[i].Left + lblLoadNo[i].Width + 5;
          cboLoadDir[i].Left = chkLoadNo[i].Left + chkLoadNo[i].Width + 5;
          txtLoad1[i].Left = cboLoadDir[i].Left + cboLoadDir[i].Width + 5;
          txtLoad2[i].Left = txtLoad1[i].Left + txtLoad1[i].Width + 5;
          txtLoad3[i].Left = txtLoad2[i].Left + txtLoad2[i].Width + 5;
          // The type list follows the third box, at 340 + 80 + 5 = 425, and the 100-pixel fourth
          // box follows it at 490.
          cboLoadType[i].Left = txtLoad3[i].Left + txtLoad3[i].Width + 5;
          txtLoad4[i].Left = cboLoadType[i].Left + cboLoadType[i].Width + 5;

          lblLoadNo[i].Text = (i + 1).ToString();

          cboLoadDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboLoadDir[i].Items.Clear();
          cboLoadDir[i].Items.AddRange(new object[] { "X", "Y", "Z" });
          cboLoadDir[i].SelectedIndex = 0;

          cboLoadType[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboLoadType[i].Items.Clear();
          // The type list offers R, C and L as fixed entries, with the first one chosen.
          cboLoadType[i].Items.AddRange(new object[] { "R", "C", "L" });
          cboLoadType[i].SelectedIndex = 0;

          txtLoad1[i].TextAlign = txtLoad2[i].TextAlign = txtLoad3[i].TextAlign = txtLoad4[i].TextAlign = HorizontalAlignment.Right;

          // Both lists and all four boxes start disabled; chkLoadNo_CheckedChanged enables them
          // together.
          cboLoadDir[i].Enabled = cboLoadType[i].Enabled = txtLoad1[i].Enabled = txtLoad2[i].Enabled = txtLoad3[i].Enabled = txtLoad4[i].Enabled = false;

          chkLoadNo[i].CheckedChanged += new System.EventHandler(this.chkLoadNo_CheckedChanged);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "MakeLoadControl");
      }
    }

    /// <summary>
    /// Works the same way as the other row handlers, and covers both of the row's lists as well as
    /// its four boxes.
    /// </summary>
    private void chkLoadNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkLoadNo.Length; i++)
      {
        if (sender == chkLoadNo[i])
        {
          n = i;
          break;
        }
      }

      cboLoadDir[n].Enabled = cboLoadType[n].Enabled = txtLoad1[n].Enabled = txtLoad2[n].Enabled = txtLoad3[n].Enabled = txtLoad4[n].Enabled = chkLoadNo[n].Checked;
    }

    /// <summary>
    /// Each far-field row has a direction list, a division spinner and an angle box. Its label is
    /// narrower, and its gaps wider, than in the source rows.
    /// </summary>
    private void MakeFar1dControl()
    {
      try
      {
        int pDef = Font.Height + 8;
        lblFar1dNo = new Label[MaxFar1d];
        chkFar1dNo = new CheckBox[MaxFar1d];
        cboFar1dDir = new ComboBox[MaxFar1d];
        nudFar1dDiv = new NumericUpDown[MaxFar1d];
        txtFar1dAngle = new TextBox[MaxFar1d];
        for (int i = 0; i < MaxFar1d; i++)
        {
          lblFar1dNo[i] = new Label();
          chkFar1dNo[i] = new CheckBox();
          cboFar1dDir[i] = new ComboBox();
          nudFar1dDiv[i] = new NumericUpDown();
          txtFar1dAngle[i] = new TextBox();

          pnlFar1d.Controls.Add(lblFar1dNo[i]);
          pnlFar1d.Controls.Add(chkFar1dNo[i]);
          pnlFar1d.Controls.Add(cboFar1dDir[i]);
          pnlFar1d.Controls.Add(nudFar1dDiv[i]);
          pnlFar1d.Controls.Add(txtFar1dAngle[i]);

          int t = 10 + i * pDef;

          lblFar1dNo[i].Top = t + 3;
          chkFar1dNo[i].Top = t + 2;
          cboFar1dDir[i].Top = nudFar1dDiv[i].Top = txtFar1dAngle[i].Top = t;

          lblFar1dNo[i].Width = 30;
          chkFar1dNo[i].Width = 20;
          cboFar1dDir[i].Width = 70;
          nudFar1dDiv[i].Width = 70;
          txtFar1dAngle[i].Width = 70;

          lblFar1dNo[i].Left = 10;
          chkFar1dNo[i].Left = lblFar1dNo[i].Left + lblFar1dNo[i].Width + 5;
          // The offsets run 10, then 45, then 75 for the list, 160 for the spinner and 245 for the
          // angle box, with gaps of 5, 10, 15 and 15.
          cboFar1dDir[i].Left = chkFar1dNo[i].Left + chkFar1dNo[i].Width + 10;
          nudFar1dDiv[i].Left = cboFar1dDir[i].Left + cboFar1dDir[i].Width + 15;
          txtFar1dAngle[i].Left = nudFar1dDiv[i].Left + nudFar1dDiv[i].Width + 15;

          lblFar1dNo[i].Text = (i + 1).ToString();

          cboFar1dDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboFar1dDir[i].Items.Clear();
          // Besides X, Y and Z, this list offers V and H, five entries in all, with X chosen
          // first.
          cboFar1dDir[i].Items.AddRange(new object[] { "X", "Y", "Z", "V", "H" });
          cboFar1dDir[i].SelectedIndex = 0;

          // The spinner allows 1 to 360 divisions and starts at 72; the angle box starts at "0".
          nudFar1dDiv[i].Minimum = 1;
          nudFar1dDiv[i].Maximum = 360;
          nudFar1dDiv[i].Value = 72;
          txtFar1dAngle[i].Text = "0";
          txtFar1dAngle[i].TextAlign = HorizontalAlignment.Right;

          cboFar1dDir[i].Enabled = nudFar1dDiv[i].Enabled = txtFar1dAngle[i].Enabled = false;

          chkFar1dNo[i].CheckedChanged += new System.EventHandler(this.chkFar1dNo_CheckedChanged);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "MakeFar1dControl");
      }
    }

    /// <summary>
    /// Works the same way as the other row handlers, for the direction list, spinner and angle box.
    /// </summary>
    private void chkFar1dNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkFar1dNo.Length; i++)
      {
        if (sender == chkFar1dNo[i])
        {
          n = i;
          break;
        }
      }

      cboFar1dDir[n].Enabled = nudFar1dDiv[n].Enabled = txtFar1dAngle[n].Enabled = chkFar1dNo[n].Checked;
    }

    /// <summary>
    /// Each near-field line row has a component list, a direction list and two position boxes. Each
    /// position box has its own label naming the coordinate it holds, and those labels follow the
    /// direction chosen.
    /// </summary>
    private void MakeNear1dControl()
    {
      try
      {
        int pDef = Font.Height + 8;
        lblNear1dNo = new Label[MaxNear1d];
        chkNear1dNo = new CheckBox[MaxNear1d];
        cboNear1dComp = new ComboBox[MaxNear1d];
        cboNear1dDir = new ComboBox[MaxNear1d];
        lblNear1dP1 = new Label[MaxNear1d];
        lblNear1dP2 = new Label[MaxNear1d];
        txtNear1dP1 = new TextBox[MaxNear1d];
        txtNear1dP2 = new TextBox[MaxNear1d];
        for (int i = 0; i < MaxNear1d; i++)
        {
          lblNear1dNo[i] = new Label();
          chkNear1dNo[i] = new CheckBox();
          cboNear1dComp[i] = new ComboBox();
          cboNear1dDir[i] = new ComboBox();
          lblNear1dP1[i] = new Label();
          txtNear1dP1[i] = new TextBox();
          lblNear1dP2[i] = new Label();
          txtNear1dP2[i] = new TextBox();

          pnlNear1d.Controls.Add(lblNear1dNo[i]);
          pnlNear1d.Controls.Add(chkNear1dNo[i]);
          pnlNear1d.Controls.Add(cboNear1dComp[i]);
          pnlNear1d.Controls.Add(cboNear1dDir[i]);
          pnlNear1d.Controls.Add(lblNear1dP1[i]);
          pnlNear1d.Controls.Add(lblNear1dP2[i]);
          pnlNear1d.Controls.Add(txtNear1dP1[i]);
          pnlNear1d.Controls.Add(txtNear1dP2[i]);

          int t = 10 + i * pDef;

          // The row number and both coordinate labels share the label offset of 3 pixels.
          lblNear1dNo[i].Top = lblNear1dP1[i].Top = lblNear1dP2[i].Top = t + 3;
          chkNear1dNo[i].Top = t + 2;
          cboNear1dComp[i].Top = cboNear1dDir[i].Top = txtNear1dP1[i].Top = txtNear1dP2[i].Top = t;

          lblNear1dNo[i].Width = 30;
          chkNear1dNo[i].Width = 20;
          cboNear1dComp[i].Width = 70;
          cboNear1dDir[i].Width = 70;
          lblNear1dP1[i].Width = 40;
          txtNear1dP1[i].Width = 80;
          lblNear1dP2[i].Width = 40;
          txtNear1dP2[i].Width = 80;

          lblNear1dNo[i].Left = 10;
          chkNear1dNo[i].Left = lblNear1dNo[i].Left + lblNear1dNo[i].Width + 5;
          cboNear1dComp[i].Left = chkNear1dNo[i].Left + chkNear1dNo[i].Width + 10;
          cboNear1dDir[i].Left = cboNear1dComp[i].Left + cboNear1dComp[i].Width + 5;
          lblNear1dP1[i].Left = cboNear1dDir[i].Left + cboNear1dDir[i].Width + 10;
          // A coordinate label's box follows it with no gap, so the label text reads straight into
          // the box. This gives 230 and 270 for the first pair, and 360 and 400 for the second.
          txtNear1dP1[i].Left = lblNear1dP1[i].Left + lblNear1dP1[i].Width;
          lblNear1dP2[i].Left = txtNear1dP1[i].Left + txtNear1dP1[i].Width + 10;
          txtNear1dP2[i].Left = lblNear1dP2[i].Left + lblNear1dP2[i].Width;

          lblNear1dNo[i].Text = (i + 1).ToString();

          txtNear1dP1[i].Text = "0";
          txtNear1dP2[i].Text = "0";

          // These match direction X (index 0), set directly because the direction handler is not
          // yet attached.
          lblNear1dP1[i].Text = "Y=";
          lblNear1dP2[i].Text = "Z=";

          cboNear1dDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboNear1dDir[i].Items.Clear();
          cboNear1dDir[i].Items.AddRange(new object[] { "X", "Y", "Z" });
          cboNear1dDir[i].SelectedIndex = 0;

          cboNear1dComp[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboNear1dComp[i].Items.Clear();
          cboNear1dComp[i].Items.AddRange(new object[] { "E", "Ex", "Ey", "Ez", "H", "Hx", "Hy", "Hz" });
          cboNear1dComp[i].SelectedIndex = 0;
          // With eight components, MaxDropDownItems of 8 shows the whole list without a scroll
          // bar.
          cboNear1dComp[i].MaxDropDownItems = cboNear1dComp[i].Items.Count;

          txtNear1dP1[i].TextAlign = txtNear1dP2[i].TextAlign = HorizontalAlignment.Right;

          // The coordinate labels are disabled too, so they grey out with their boxes.
          cboNear1dComp[i].Enabled = cboNear1dDir[i].Enabled = lblNear1dP1[i].Enabled = txtNear1dP1[i].Enabled = lblNear1dP2[i].Enabled = txtNear1dP2[i].Enabled = false;

          chkNear1dNo[i].CheckedChanged += new System.EventHandler(this.chkNear1dNo_CheckedChanged);
          // This is attached after SelectedIndex was set to 0, so building the row does not run
          // cboNear1dDir_SelectedIndexChanged.
          cboNear1dDir[i].SelectedIndexChanged += new System.EventHandler(this.cboNear1dDir_SelectedIndexChanged);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "makeNear1dControl");
      }
    }

    /// <summary>
    /// Works the same way as the other row handlers, and includes both coordinate labels.
    /// </summary>
    private void chkNear1dNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkNear1dNo.Length; i++)
      {
        if (sender == chkNear1dNo[i])
        {
          n = i;
          break;
        }
      }

      cboNear1dComp[n].Enabled = cboNear1dDir[n].Enabled = lblNear1dP1[n].Enabled = txtNear1dP1[n].Enabled = lblNear1dP2[n].Enabled = txtNear1dP2[n].Enabled = chkNear1dNo[n].Checked;
    }

    /// <summary>
    /// Finds the list's row the same way the check box handlers do. It then names the two
    /// coordinates that stay fixed along a line in the chosen direction. Only the label text
    /// changes; the numbers in the boxes are kept.
    /// </summary>
    private void cboNear1dDir_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < cboNear1dDir.Length; i++)
      {
        if (sender == cboNear1dDir[i])
        {
          n = i;
          break;
        }
      }

      // The two fixed coordinates follow the cyclic order X→Y→Z. A line along X fixes Y and Z,
      // along Y fixes Z and X, and along Z fixes X and Y.
      if (cboNear1dDir[n].SelectedIndex == 0)
      {
        lblNear1dP1[n].Text = "Y=";
        lblNear1dP2[n].Text = "Z=";
      }
      else if (cboNear1dDir[n].SelectedIndex == 1)
      {
        lblNear1dP1[n].Text = "Z=";
        lblNear1dP2[n].Text = "X=";
      }
      else if (cboNear1dDir[n].SelectedIndex == 2)
      {
        lblNear1dP1[n].Text = "X=";
        lblNear1dP2[n].Text = "Y=";
      }
    }

    /// <summary>
    /// Each near-field plane row has a component list, a direction list and one position box, whose
    /// label names the axis chosen.
    /// </summary>
    private void MakeNear2dControl()
    {
      try
      {
        int pDef = Font.Height + 8;
        lblNear2dNo = new Label[MaxNear2d];
        chkNear2dNo = new CheckBox[MaxNear2d];
        cboNear2dComp = new ComboBox[MaxNear2d];
        cboNear2dDir = new ComboBox[MaxNear2d];
        lblNear2dP0 = new Label[MaxNear2d];
        txtNear2dP0 = new TextBox[MaxNear2d];
        for (int i = 0; i < MaxNear2d; i++)
        {
          lblNear2dNo[i] = new Label();
          chkNear2dNo[i] = new CheckBox();
          cboNear2dComp[i] = new ComboBox();
          cboNear2dDir[i] = new ComboBox();
          lblNear2dP0[i] = new Label();
          txtNear2dP0[i] = new TextBox();

          pnlNear2d.Controls.Add(lblNear2dNo[i]);
          pnlNear2d.Controls.Add(chkNear2dNo[i]);
          pnlNear2d.Controls.Add(cboNear2dComp[i]);
          pnlNear2d.Controls.Add(cboNear2dDir[i]);
          pnlNear2d.Controls.Add(lblNear2dP0[i]);
          pnlNear2d.Controls.Add(txtNear2dP0[i]);

          int t = 10 + i * pDef;

          lblNear2dNo[i].Top = lblNear2dP0[i].Top = t + 3;
          chkNear2dNo[i].Top = t + 2;
          cboNear2dComp[i].Top = cboNear2dDir[i].Top = txtNear2dP0[i].Top = t;

          lblNear2dNo[i].Width = 30;
          chkNear2dNo[i].Width = 20;
          cboNear2dComp[i].Width = 70;
          cboNear2dDir[i].Width = 70;
          lblNear2dP0[i].Width = 30;
          txtNear2dP0[i].Width = 80;

          lblNear2dNo[i].Left = 10;
          chkNear2dNo[i].Left = lblNear2dNo[i].Left + lblNear2dNo[i].Width + 5;
          cboNear2dComp[i].Left = chkNear2dNo[i].Left + chkNear2dNo[i].Width + 10;
          cboNear2dDir[i].Left = cboNear2dComp[i].Left + cboNear2dComp[i].Width + 5;
          lblNear2dP0[i].Left = cboNear2dDir[i].Left + cboNear2dDir[i].Width + 10;
          // The position label sits at 230 and its box follows directly at 260.
          txtNear2dP0[i].Left = lblNear2dP0[i].Left + lblNear2dP0[i].Width;

          lblNear2dNo[i].Text = (i + 1).ToString();

          txtNear2dP0[i].Text = "0";

          // "X=" matches direction X, which is the list's first selection before the handler is
          // attached.
          lblNear2dP0[i].Text = "X=";

          cboNear2dDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboNear2dDir[i].Items.Clear();
          cboNear2dDir[i].Items.AddRange(new object[] { "X", "Y", "Z" });
          cboNear2dDir[i].SelectedIndex = 0;

          cboNear2dComp[i].DropDownStyle = ComboBoxStyle.DropDownList;
          cboNear2dComp[i].Items.Clear();
          cboNear2dComp[i].Items.AddRange(new object[] { "E", "Ex", "Ey", "Ez", "H", "Hx", "Hy", "Hz" });
          cboNear2dComp[i].SelectedIndex = 0;
          cboNear2dComp[i].MaxDropDownItems = cboNear2dComp[i].Items.Count;

          txtNear2dP0[i].TextAlign = HorizontalAlignment.Right;

          cboNear2dComp[i].Enabled = cboNear2dDir[i].Enabled = lblNear2dP0[i].Enabled = txtNear2dP0[i].Enabled = false;

          chkNear2dNo[i].CheckedChanged += new System.EventHandler(this.chkNear2dNo_CheckedChanged);
          // As with the line rows, the handler is attached after the first selection is made, so
          // it first runs on a user change or on a restore by Initialize.
          cboNear2dDir[i].SelectedIndexChanged += new System.EventHandler(this.cboNear2dDir_SelectedIndexChanged);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "MakeNear2dControl");
      }
    }

    /// <summary>
    /// Works the same way as the other row handlers, for the two lists and the position label and
    /// box.
    /// </summary>
    private void chkNear2dNo_CheckedChanged(object sender, System.EventArgs e)
    {
      int n = 0;

      for (int i = 0; i < chkNear2dNo.Length; i++)
      {
        if (sender == chkNear2dNo[i])
        {
          n = i;
          break;
        }
      }

      cboNear2dComp[n].Enabled = cboNear2dDir[n].Enabled = lblNear2dP0[n].Enabled = txtNear2dP0[n].Enabled = chkNear2dNo[n].Checked;
    }

    // the plane is normal to its direction, at the position that the label names
    private void cboNear2dDir_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Array.IndexOf compares the sender against the array's elements and returns its row, just
      // as the loops in the other handlers do.
      int n = Array.IndexOf(cboNear2dDir, sender);
      // The label is built from the chosen item's text, so choosing Z gives "Z=".
      lblNear2dP0[n].Text = cboNear2dDir[n].SelectedItem.ToString() + "=";
    }
  }
}
