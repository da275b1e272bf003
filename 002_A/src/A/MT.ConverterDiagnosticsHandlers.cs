/*
 * Handles change and click events for the MT form's settings controls. Each change handler returns
 * at once while T is true; click handlers never check T. Path boxes are tested on every edit and
 * passed to GFZ, or to JFZ with a message. Numeric boxes are parsed, checked against ZK or GC
 * bounds, and handed to MarkTextBoxChanged or MarkTextBoxInvalid. Browse buttons open the ID.I
 * picker or a FolderBrowserDialog, seeded from the box's current text, and write the result back
 * into the box. The change helpers and the XU and EO handlers record an edit by tagging the
 * control, painting GN or RN with RB.SaveChangesColor, setting X, Q or G, and then calling BQZ.
 */
namespace A
{
    using System;
    using System.Windows.Forms;

    public sealed partial class MT : Form
    {
        /// <summary>
        /// The four check-box handlers from here on share one shape: they do nothing while T is
        /// true and otherwise pass their own box to WFZ.
        /// </summary>
        private void UU_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = UU;
            WFZ(checkBox);
        }

        private void NU_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = NU;
            WFZ(checkBox);
        }

        private void CU_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = CU;
            WFZ(checkBox);
        }

        private void IN_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = IN;
            WFZ(checkBox);
        }

        /// <summary>
        /// The box is judged only by whether its text names an existing file. An existing file goes
        /// to GFZ. Anything else goes to JFZ with the message, including empty text and a path to a
        /// folder, since File.Exists is false for both.
        /// </summary>
        private void FU_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = FU;
            string path = textBox.Text;
            string message = global::A.WC.E(71945);
            if (System.IO.File.Exists(path))
            {
                GFZ(textBox);
            }
            else
            {
                JFZ(textBox, message);
            }
        }

        /// <summary>
        /// Splits typed text into its folder and file name. On .NET Framework GetDirectoryName
        /// throws ArgumentException for a character a path cannot hold; such text gives false, no
        /// folder and no file name.
        /// </summary>
        private static bool TrySplitPath(string path, out string directory, out string fileName)
        {
            directory = null;
            fileName = string.Empty;
            try
            {
                directory = System.IO.Path.GetDirectoryName(path);
                fileName = System.IO.Path.GetFileName(path);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure wins: empty text, text that cannot be
        /// split, the folder test, the file-name suffix test, then a clash with ZN. Only text that
        /// passes all of them reaches GFZ. Editing LN does not recheck ZN, so each box is compared
        /// with the other's current text only when it changes itself.
        /// </summary>
        private void LN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = LN;
            string path = textBox.Text;
            string folderMessage = global::A.WC.E(72054);
            string nameMessage = global::A.WC.E(72149);
            string duplicateMessage = global::A.WC.E(72226);
            if (string.IsNullOrEmpty(path))
            {
                JFZ(textBox, folderMessage);
            }
            else
            {
                // Text with a character a path cannot hold is flagged like a missing folder.
                string directory;
                if (!TrySplitPath(path, out directory, out _))
                {
                    JFZ(textBox, folderMessage);
                    return;
                }
                // A bare name such as "out.txt" has an empty folder part, and Directory.Exists is
                // false for that. The 0/1 result is compared with a GC.T value, and a match flags
                // the folder message.
                if ((System.IO.Directory.Exists(directory) ? 1 : 0) == global::A.GC.T(73664))
                {
                    JFZ(textBox, folderMessage);
                }
                else
                {
                    string fileName = System.IO.Path.GetFileName(path);
                    // Only the file name is uppercased, so the case of the typed suffix does not
                    // matter. The EndsWith result, as 0/1, is compared with a GC.T value, and a
                    // match flags the name message.
                    if ((fileName.ToUpper().EndsWith(global::A.WC.E(5552)) ? 1 : 0) == global::A.GC.T(73668))
                    {
                        JFZ(textBox, nameMessage);
                    }
                    else if (ZN.Text.ToUpper() == path.ToUpper())
                    {
                        // Whole paths are compared after ToUpper, so "C:\Out\a.x" and "c:\out\A.X"
                        // clash. Two spellings of one file, such as "C:\Out\..\Out\a.x", do not
                        // clash.
                        JFZ(textBox, duplicateMessage);
                    }
                    else
                    {
                        GFZ(textBox);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors LN_TextChanged and compares against LN instead. It uses the same suffix string
        /// and duplicate message as LN, but its own folder and name messages.
        /// </summary>
        private void ZN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = ZN;
            string path = textBox.Text;
            string folderMessage = global::A.WC.E(72313);
            string nameMessage = global::A.WC.E(72408);
            string duplicateMessage = global::A.WC.E(72226);
            if (string.IsNullOrEmpty(path))
            {
                JFZ(textBox, folderMessage);
            }
            else
            {
                string directory;
                if (!TrySplitPath(path, out directory, out _))
                {
                    JFZ(textBox, folderMessage);
                    return;
                }
                if ((System.IO.Directory.Exists(directory) ? 1 : 0) == global::A.GC.T(73672))
                {
                    JFZ(textBox, folderMessage);
                }
                else
                {
                    string fileName = System.IO.Path.GetFileName(path);
                    if ((fileName.ToUpper().EndsWith(global::A.WC.E(5552)) ? 1 : 0) == global::A.GC.T(73676))
                    {
                        JFZ(textBox, nameMessage);
                    }
                    else if (LN.Text.ToUpper() == path.ToUpper())
                    {
                        JFZ(textBox, duplicateMessage);
                    }
                    else
                    {
                        GFZ(textBox);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike LN and ZN, the name must equal WC.E(72768) after uppercasing, not merely end with
        /// a suffix. The file itself is then tested for existence, and there is no clash check
        /// against another box.
        /// </summary>
        private void PU_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = PU;
            string path = textBox.Text;
            string folderMessage = global::A.WC.E(72485);
            string nameMessage = global::A.WC.E(72582);
            string missingMessage = global::A.WC.E(72667);
            if (string.IsNullOrEmpty(path))
            {
                JFZ(textBox, folderMessage);
            }
            else
            {
                string directory;
                if (!TrySplitPath(path, out directory, out _))
                {
                    JFZ(textBox, folderMessage);
                    return;
                }
                if ((System.IO.Directory.Exists(directory) ? 1 : 0) == global::A.GC.T(73680))
                {
                    JFZ(textBox, folderMessage);
                }
                else
                {
                    string fileName = System.IO.Path.GetFileName(path);
                    if (fileName.ToUpper() != global::A.WC.E(72768))
                    {
                        JFZ(textBox, nameMessage);
                    }
                    else if ((System.IO.File.Exists(path) ? 1 : 0) == global::A.GC.T(73684))
                    {
                        // Reached only after the folder and name checks pass. File.Exists as 0/1
                        // is compared with a GC.T value to choose the missing-file message.
                        JFZ(textBox, missingMessage);
                    }
                    else
                    {
                        GFZ(textBox);
                    }
                }
            }
        }

        /// <summary>
        /// The picker starts in the folder of the current file when that file exists, and with no
        /// start folder otherwise. selected and selectedPath are passed by reference. If selected,
        /// read back as 0/1, matches GC.T(73704), the box keeps its text; otherwise it takes
        /// selectedPath.
        /// </summary>
        private void BrowseFU_Click(object sender, EventArgs e)
        {
            TextBox textBox = FU;
            bool selected = global::A.GC.T(73692) != 0;
            string selectedPath = null;
            string currentPath = textBox.Text;
            if (System.IO.File.Exists(currentPath))
            {
                string directory = System.IO.Path.GetDirectoryName(currentPath);
                global::A.ID.I(global::VD.ZI.Custom, ref selectedPath, ref selected, directory);
            }
            else
            {
                global::A.ID.I(global::VD.ZI.Custom, ref selectedPath, ref selected, null);
            }
            if ((selected ? 1 : 0) == global::A.GC.T(73704))
            {
                return;
            }
            // Assigning Text raises the box's TextChanged event when the value differs, so a
            // handler attached to it checks the picked path again.
            textBox.Text = selectedPath;
        }

        /// <summary>
        /// Swaps the folder part of LN's text and keeps its file name. The TrySplitPath result is
        /// not checked. On failure, directory is null and fileName is empty. Directory.Exists(null)
        /// is false, and a null folder goes through the same IsNullOrEmpty test as an empty one.
        /// </summary>
        private void BrowseLNFolder_Click(object sender, EventArgs e)
        {
            TextBox textBox = LN;
            string path = textBox.Text;
            string directory;
            string fileName;
            TrySplitPath(path, out directory, out fileName);
            if ((System.IO.Directory.Exists(directory) ? 1 : 0) == global::A.GC.T(73708))
            {
                directory = string.Empty;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(directory) ? 1 : 0) == global::A.GC.T(73712))
            {
                dialog.SelectedPath = directory;
            }
            DialogResult result = dialog.ShowDialog();
            // The ternary chooses between two rules. If the dialog result as an int differs from
            // GC.T(73716), the outcome is GC.T(73724) alone. If it is equal, the blank test on
            // SelectedPath, as 0/1, is compared with GC.T(73720).
            if ((int)result != global::A.GC.T(73716)
                ? global::A.GC.T(73724) != 0
                : (string.IsNullOrWhiteSpace(dialog.SelectedPath) ? 1 : 0) == global::A.GC.T(73720))
            {
                // The new text is the chosen folder, then the WC.E(24435) string, then the kept
                // file name. After a failed split, fileName is empty, so the text ends with that
                // joining string and has no name.
                path = dialog.SelectedPath + global::A.WC.E(24435) + fileName;
                textBox.Text = path;
            }
        }

        /// <summary>
        /// Same steps as BrowseLNFolder_Click, applied to ZN with its own GC.T indices. The joined
        /// path goes back into ZN.
        /// </summary>
        private void BrowseZNFolder_Click(object sender, EventArgs e)
        {
            TextBox textBox = ZN;
            string path = textBox.Text;
            string directory;
            string fileName;
            TrySplitPath(path, out directory, out fileName);
            if ((System.IO.Directory.Exists(directory) ? 1 : 0) == global::A.GC.T(73728))
            {
                directory = string.Empty;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(directory) ? 1 : 0) == global::A.GC.T(73732))
            {
                dialog.SelectedPath = directory;
            }
            DialogResult result = dialog.ShowDialog();
            if ((int)result != global::A.GC.T(73736)
                ? global::A.GC.T(73744) != 0
                : (string.IsNullOrWhiteSpace(dialog.SelectedPath) ? 1 : 0) == global::A.GC.T(73740))
            {
                path = dialog.SelectedPath + global::A.WC.E(24435) + fileName;
                textBox.Text = path;
            }
        }

        /// <summary>
        /// The file name taken from PU's text is the in-out value for ID.I. The picker gets the
        /// current name as its start value and returns the chosen path in the same variable. The
        /// start folder is used only if it exists.
        /// </summary>
        private void BrowsePU_Click(object sender, EventArgs e)
        {
            TextBox textBox = PU;
            string path = textBox.Text;
            string directory;
            string fileName;
            TrySplitPath(path, out directory, out fileName);
            bool selected = global::A.GC.T(73748) != 0;
            if (System.IO.Directory.Exists(directory))
            {
                global::A.ID.I(global::VD.ZI.Custom, ref fileName, ref selected, directory);
            }
            else
            {
                global::A.ID.I(global::VD.ZI.Custom, ref fileName, ref selected, null);
            }
            if ((selected ? 1 : 0) == global::A.GC.T(73760))
            {
                return;
            }
            string chosenName = System.IO.Path.GetFileName(fileName);
            // A picked file whose uppercased name is not WC.E(72768) is first passed to JFZ with
            // its own message. The text is then set below in both cases, so the box holds the
            // picked path either way.
            if (chosenName.ToUpper() != global::A.WC.E(72768))
            {
                JFZ(textBox, global::A.WC.E(72920));
            }
            textBox.Text = fileName;
        }

        /// <summary>
        /// Same flow as BrowseFU_Click for JU, with its own GC.T indices. The start folder is taken
        /// from the current text only when that file exists.
        /// </summary>
        private void BrowseJU_Click(object sender, EventArgs e)
        {
            TextBox textBox = JU;
            bool selected = global::A.GC.T(73764) != 0;
            string selectedPath = null;
            string currentPath = textBox.Text;
            if (System.IO.File.Exists(currentPath))
            {
                string directory = System.IO.Path.GetDirectoryName(currentPath);
                global::A.ID.I(global::VD.ZI.Custom, ref selectedPath, ref selected, directory);
            }
            else
            {
                global::A.ID.I(global::VD.ZI.Custom, ref selectedPath, ref selected, null);
            }
            if ((selected ? 1 : 0) == global::A.GC.T(73776))
            {
                return;
            }
            textBox.Text = selectedPath;
        }

        /// <summary>
        /// Only forwards to ZHZ; the click is not gated by T.
        /// </summary>
        private void ApplyFirstGroup_Click(object sender, EventArgs e)
        {
            ZHZ();
        }

        /// <summary>
        /// Tags XU and paints RN rather than GN, and sets Q instead of X. This keeps its change
        /// record apart from the one the Mark helpers write to GN and X.
        /// </summary>
        private void XU_ValueChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            XU.Tag = global::A.GC.T(73780);
            RN.BackColor = global::A.RB.SaveChangesColor;
            Q = global::A.GC.T(73784) != 0;
            BQZ();
        }

        /// <summary>
        /// Replaces VC's whole text with the chosen folder, whereas the LN and ZN browsers append a
        /// file name. A current folder that does not exist can be dropped as the start point,
        /// depending on the GC.T test.
        /// </summary>
        private void BrowseVC_Click(object sender, EventArgs e)
        {
            string path = VC.Text;
            if ((System.IO.Directory.Exists(path) ? 1 : 0) == global::A.GC.T(73788))
            {
                path = string.Empty;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(path) ? 1 : 0) == global::A.GC.T(73792))
            {
                dialog.SelectedPath = path;
            }
            DialogResult result = dialog.ShowDialog();
            if ((int)result != global::A.GC.T(73796)
                ? global::A.GC.T(73804) != 0
                : (string.IsNullOrWhiteSpace(dialog.SelectedPath) ? 1 : 0) == global::A.GC.T(73800))
            {
                VC.Text = dialog.SelectedPath;
            }
        }

        private void ClearVC_Click(object sender, EventArgs e)
        {
            VC.Text = string.Empty;
        }

        private void ClearUQ_Click(object sender, EventArgs e)
        {
            UQ.Text = string.Empty;
        }

        /// <summary>
        /// Same dialog steps as BrowseVC_Click, applied to UQ.
        /// </summary>
        private void BrowseUQ_Click(object sender, EventArgs e)
        {
            string path = UQ.Text;
            if ((System.IO.Directory.Exists(path) ? 1 : 0) == global::A.GC.T(73808))
            {
                path = string.Empty;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(path) ? 1 : 0) == global::A.GC.T(73812))
            {
                dialog.SelectedPath = path;
            }
            DialogResult result = dialog.ShowDialog();
            if ((int)result != global::A.GC.T(73816)
                ? global::A.GC.T(73824) != 0
                : (string.IsNullOrWhiteSpace(dialog.SelectedPath) ? 1 : 0) == global::A.GC.T(73820))
            {
                UQ.Text = dialog.SelectedPath;
            }
        }

        private void ApplySecondGroup_Click(object sender, EventArgs e)
        {
            ONZ();
        }

        /// <summary>
        /// The boxes YN through QC, plus VQ, share this shape. Text must pass ID.M, parse as a
        /// double, and fall within range with ZK.O as the upper bound. Success returns early after
        /// MarkTextBoxChanged; every failure reaches the single MarkTextBoxInvalid call at the end.
        /// </summary>
        private void YN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = YN;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            // maximum.ToString() formats with the current culture, so a maximum of 2.5 appears as
            // "2,5" under a comma-decimal culture.
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73326);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73836);
                // TryParse also follows the current culture, so the same text can parse on one
                // machine and fail on another.
                if (double.TryParse(text, out value))
                {
                    // If value is below the GC.I(73844) lower bound, the outcome is GC.T(73856)
                    // alone. Otherwise the upper flag, 0 for value <= maximum and 1 above it, is
                    // compared with GC.T(73852). With a maximum of 100, "150" gives flag 1 and
                    // "40" gives 0.
                    if (value >= global::A.GC.I(73844)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73852)
                        : global::A.GC.T(73856) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            // Reached for text that ID.M rejects, for text that will not parse, and for values the
            // range test refuses.
            MarkTextBoxInvalid(textBox, message);
        }

        /// <summary>
        /// Same checks as YN; only the trailing message piece and the GC indices differ.
        /// </summary>
        private void CN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = CN;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73427);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73860);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(73868)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73876)
                        : global::A.GC.T(73880) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void NN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = NN;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73534);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73884);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(73892)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73900)
                        : global::A.GC.T(73904) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void HN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = HN;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73635);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73908);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(73916)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73924)
                        : global::A.GC.T(73928) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void UN_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = UN;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73738);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73932);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(73940)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73948)
                        : global::A.GC.T(73952) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void XC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = XC;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73835);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73956);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(73964)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73972)
                        : global::A.GC.T(73976) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void PC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = PC;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(73930);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(73980);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(73988)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(73996)
                        : global::A.GC.T(74000) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void QC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = QC;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(74047);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74004);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(74012)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(74020)
                        : global::A.GC.T(74024) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void IgnoredEvent(object sender, EventArgs e)
        {
        }

        private void VQ_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = VQ;
            string text = textBox.Text;
            double maximum = global::A.ZK.O;
            string message = global::A.WC.E(73247) + maximum.ToString() + global::A.WC.E(74150);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74028);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(74036)
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(74044)
                        : global::A.GC.T(74048) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        /// <summary>
        /// TC through ZC have no validation. Any text, empty included, is marked changed at once.
        /// </summary>
        private void TC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = TC;
            MarkTextBoxChanged(textBox);
        }

        private void DC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = DC;
            MarkTextBoxChanged(textBox);
        }

        private void RC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = RC;
            MarkTextBoxChanged(textBox);
        }

        private void BC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = BC;
            MarkTextBoxChanged(textBox);
        }

        private void IC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = IC;
            MarkTextBoxChanged(textBox);
        }

        private void AC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = AC;
            MarkTextBoxChanged(textBox);
        }

        private void GC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = GC;
            MarkTextBoxChanged(textBox);
        }

        private void NC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = NC;
            MarkTextBoxChanged(textBox);
        }

        private void ZC_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = ZC;
            MarkTextBoxChanged(textBox);
        }

        /// <summary>
        /// Both bounds come from ZK fields, so each box has its own range: TQ uses ZK.U and ZK.N,
        /// RQ uses ZK.C and ZK.Q, and NQ uses ZK.X and ZK.W. The message joins the doubles
        /// directly, which formats them with the current culture.
        /// </summary>
        private void TQ_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = TQ;
            string text = textBox.Text;
            double minimum = global::A.ZK.U;
            double maximum = global::A.ZK.N;
            string message = global::A.WC.E(74263) + minimum + global::A.WC.E(64773) + maximum + global::A.WC.E(74330);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74076);
                if (double.TryParse(text, out value))
                {
                    // A value below minimum gives GC.T(74088) alone. Otherwise the 0/1
                    // over-maximum flag is compared with GC.T(74084). The >= and <= tests
                    // themselves include both bounds.
                    if (value >= minimum
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(74084)
                        : global::A.GC.T(74088) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void RQ_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = RQ;
            string text = textBox.Text;
            double minimum = global::A.ZK.C;
            double maximum = global::A.ZK.Q;
            string message = global::A.WC.E(74263) + minimum + global::A.WC.E(64773) + maximum + global::A.WC.E(74462);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74116);
                if (double.TryParse(text, out value))
                {
                    if (value >= minimum
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(74124)
                        : global::A.GC.T(74128) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void NQ_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = NQ;
            string text = textBox.Text;
            double minimum = global::A.ZK.X;
            double maximum = global::A.ZK.W;
            string message = global::A.WC.E(74263) + minimum + global::A.WC.E(64773) + maximum + global::A.WC.E(74575);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74156);
                if (double.TryParse(text, out value))
                {
                    if (value >= minimum
                        ? (value <= maximum ? 0 : 1) == global::A.GC.T(74164)
                        : global::A.GC.T(74168) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        /// <summary>
        /// Here the bounds are GC.I values rather than ZK fields, and the lower test is strict. A
        /// value equal to GC.I(74180) takes the GC.T(74200) branch, whereas XO's &gt;= sends an
        /// equal value on to its upper test.
        /// </summary>
        private void RO_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = RO;
            string text = textBox.Text;
            string message = global::A.WC.E(74698);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74172);
                if (double.TryParse(text, out value))
                {
                    if (value > global::A.GC.I(74180)
                        ? (value <= global::A.GC.I(74188) ? 0 : 1) == global::A.GC.T(74196)
                        : global::A.GC.T(74200) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        /// <summary>
        /// Same strict lower test as RO, with its own GC.I bounds and message.
        /// </summary>
        private void BO_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = BO;
            string text = textBox.Text;
            string message = global::A.WC.E(74956);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74204);
                if (double.TryParse(text, out value))
                {
                    if (value > global::A.GC.I(74212)
                        ? (value <= global::A.GC.I(74220) ? 0 : 1) == global::A.GC.T(74228)
                        : global::A.GC.T(74232) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        private void XO_TextChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            TextBox textBox = XO;
            string text = textBox.Text;
            string message = global::A.WC.E(75214);
            if (global::A.ID.M(text))
            {
                double value = global::A.GC.I(74236);
                if (double.TryParse(text, out value))
                {
                    if (value >= global::A.GC.I(74244)
                        ? (value <= global::A.GC.I(74252) ? 0 : 1) == global::A.GC.T(74260)
                        : global::A.GC.T(74264) != 0)
                    {
                        MarkTextBoxChanged(textBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(textBox, message);
        }

        /// <summary>
        /// The combo box and the check boxes below skip any field check and go straight to their
        /// Mark helpers.
        /// </summary>
        private void BQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            ComboBox comboBox = BQ;
            MarkComboBoxChanged(comboBox);
        }

        private void KQ_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = KQ;
            MarkCheckBoxChanged(checkBox);
        }

        private void WQ_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = WQ;
            MarkCheckBoxChanged(checkBox);
        }

        private void VO_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = VO;
            MarkCheckBoxChanged(checkBox);
        }

        private void CO_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = CO;
            MarkCheckBoxChanged(checkBox);
        }

        private void OO_CheckedChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            CheckBox checkBox = OO;
            MarkCheckBoxChanged(checkBox);
        }

        /// <summary>
        /// Like XU_ValueChanged, but writes GN and X, and also G, which no other handler here sets.
        /// </summary>
        private void EO_ValueChanged(object sender, EventArgs e)
        {
            if (T)
            {
                return;
            }
            EO.Tag = global::A.GC.T(74268);
            GN.BackColor = global::A.RB.SaveChangesColor;
            X = global::A.GC.T(74272) != 0;
            G = global::A.GC.T(74276) != 0;
            BQZ();
        }

        /// <summary>
        /// LQZ is called first, before Tag, GN and X are written. BQZ is called last, so it sees
        /// all three updates.
        /// </summary>
        private void MarkTextBoxChanged(TextBox textBox)
        {
            LQZ(textBox);
            textBox.Tag = global::A.GC.T(74280);
            GN.BackColor = global::A.RB.SaveChangesColor;
            X = global::A.GC.T(74284) != 0;
            BQZ();
        }

        /// <summary>
        /// Sets the box's error text on WZ, paints it with RB.BadTextBoxBackColor and writes X.
        /// Unlike the change helpers, it does not call BQZ, touch GN or change the box's Tag.
        /// </summary>
        private void MarkTextBoxInvalid(TextBox textBox, string message)
        {
            WZ.SetError(textBox, message);
            textBox.BackColor = global::A.RB.BadTextBoxBackColor;
            X = global::A.GC.T(74288) != 0;
        }

        /// <summary>
        /// Same as MarkTextBoxChanged without the LQZ step. MarkCheckBoxChanged below differs only
        /// in its GC.T indices.
        /// </summary>
        private void MarkComboBoxChanged(ComboBox comboBox)
        {
            comboBox.Tag = global::A.GC.T(74292);
            GN.BackColor = global::A.RB.SaveChangesColor;
            X = global::A.GC.T(74296) != 0;
            BQZ();
        }

        private void MarkCheckBoxChanged(CheckBox checkBox)
        {
            checkBox.Tag = global::A.GC.T(74300);
            GN.BackColor = global::A.RB.SaveChangesColor;
            X = global::A.GC.T(74304) != 0;
            BQZ();
        }
    }
}
