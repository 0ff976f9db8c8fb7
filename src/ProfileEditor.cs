/*
 * A WinForms user control that edits one Profile: subjects, each with its own messages, answers,
 * four subscriber name/phone pairs and a comment. Clear builds an empty profile and DataLoad reads
 * one from a stream of fixed-width strings. Both then call Rebind, which pushes the Profile held
 * in Item into the text boxes and grids. Edits flow back into the same objects: the text-box
 * handlers write into Item.Abonents and Item.Phones, the grids edit the bound objects, and the
 * Up/Down buttons swap array elements in place. DataSave writes the fields in the same order
 * DataLoad reads them, and DataSaveText writes them as key=value lines.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace DisplayConfigure {
    public partial class ProfileEditor : UserControl {

        /// <summary>
        /// Position i in these arrays matches Item.Abonents[i] or Item.Phones[i] and the Tag of
        /// that text box; they are filled only in the constructor, so in the designer they stay
        /// null.
        /// </summary>
        readonly TextEdit[] ControlAbonent = null;
        readonly TextEdit[] ControlPhone = null;

        public ProfileEditor() {
            InitializeComponent();

            // In the designer the constructor stops here, leaving the control arrays null and Item
            // unset.
            if (this.DesignMode)
                return;

            btnSUBJ_CLEAR.Text = btnANSW_CLEAR.Text = Strings.Clear;

            gcSUBJ_SUBJECT.Caption = Strings.Subject;
            gcANSWER_TEXT.Caption = Strings.Responses;
            gcCOMMENTS.Text = Strings.Comments;
            gcABO.Text = Strings.Abonents;


            // Labels are numbered from 1 (for example "… 1:" to "… 4:"), while the Tag indexes of
            // the text boxes run from 0.
            var s = 1;
            foreach (var a in new LabelControl[] { labABO_1, labABO_2, labABO_3, labABO_4 }) {
                a.Text = Strings.Recepient + ' ' + (s++).ToString() + ":";
            }

            labPHONE_1.Text = labPHONE_2.Text = labPHONE_3.Text = labPHONE_4.Text = Strings.Phone;

            gcMSG_VALUE.Caption = Strings.Messages;

            ControlAbonent = new TextEdit[] { txAB_0, txAB_1, txAB_2, txAB_3 };
            ControlPhone = new TextEdit[] { txPHONE_0, txPHONE_1, txPHONE_2, txPHONE_3 };

            // Must come after the control arrays are built, because Rebind indexes into them.
            Clear();

            if (this.DesignMode)
                return;

            // Each phone box gets its own rule; with Required = false an empty box passes.
            foreach (var a in ControlPhone) {
                dxvp.SetValidationRule(a, new RegexValidation {
                    ErrorText = MSG_PHONE,
                    Required = false,
                    RegexExpression = RX_PHONE
                });
            }
        }

        /// <summary>
        /// The single Profile that every method reads and writes; Clear and DataLoad replace it
        /// with a new instance, so the controls must be rebound afterwards.
        /// </summary>
        Profile Item;

        internal void Clear() {

            // Every string starts as empty rather than null, so the grids, DataSave and
            // DataSaveText all find a value.
            Item = new Profile {
                Chapters = new Chapter[Chapter.MAX_CHAPTERS],
                Answers = new ChapterAnswer[ChapterAnswer.MAX_ANSWER],
            };

            for (var i = 0; i < Item.Chapters.Length; i++) {

                Item.Chapters[i] = new Chapter {
                    Subject = string.Empty,
                    Messages = new ChapterMessage[ChapterMessage.MAX_MESSAGES],
                };
                for (var p = 0; p < Item.Chapters[i].Messages.Length; p++)
                    Item.Chapters[i].Messages[p] = new ChapterMessage {
                        Value = string.Empty
                    };
                // Answers are filled inside the chapter loop, using the same index i.
                Item.Answers[i] = new ChapterAnswer {
                    Value = string.Empty
                };
            }
            Item.Abonents = new string[] { string.Empty, string.Empty, string.Empty, string.Empty };
            // Slot 0 is preset to "SERVER", and txPHONE_0 is disabled in the designer, so the user
            // cannot edit this first phone.
            Item.Phones = new string[] { "SERVER", string.Empty, string.Empty, string.Empty };
            Item.Comment = string.Empty;

            Rebind();
        }

        /// <summary>
        /// Перезагрузить данные из аккумулятора Item в элементы управления
        /// </summary>
        internal void Rebind() {
            // Item.Abonents and Item.Phones must have no more than four entries, one per text box.
            // Setting EditValue fires the EditValueChanged handlers, which write the same text
            // back into Item.
            for (var i = 0; i < Item.Abonents.Length; i++)
                ControlAbonent[i].EditValue = Item.Abonents[i];
            for (var i = 0; i < Item.Phones.Length; i++)
                ControlPhone[i].EditValue = Item.Phones[i];
            // Setting null first makes the grid reload even when the same array instance is
            // assigned again, as after the in-place clears below.
            gridSUBJ.DataSource = null; gridSUBJ.DataSource = Item.Chapters;
            gridANSWERS.DataSource = null; gridANSWERS.DataSource = Item.Answers;
            meCOMMENTS.EditValue = Item.Comment;
        }

        /// <summary>
        /// Blanks subjects and messages in place and keeps the Chapter objects and their order,
        /// then redraws the grid and moves focus to it.
        /// </summary>
        private void btnSUBJ_CLEAR_Click(object sender, EventArgs e) {

            foreach (var c in Item.Chapters) {
                c.Subject = string.Empty;
                foreach (var m in c.Messages)
                    m.Value = string.Empty;
            }

            Rebind();
            gridSUBJ.Focus();
            gvSUBJ.Focus();
        }

        /// <summary>
        /// Blanks the answer texts in place, then redraws and focuses the answers grid in the same
        /// way.
        /// </summary>
        private void btnANSW_CLEAR_Click(object sender, EventArgs e) {

            foreach (var a in Item.Answers)
                a.Value = string.Empty;

            Rebind();
            gridANSWERS.Focus();
            gvANSWERS.Focus();
        }
        /// <summary>
        /// Shared by all four subscriber boxes; Tag "0" to "3" selects the slot, so each Tag must
        /// parse as an int.
        /// </summary>
        private void txAB_0_EditValueChanged(object sender, EventArgs e) {
            var te = sender as TextEdit;
            var n = int.Parse(te.Tag.ToString());
            Item.Abonents[n] = te.Text;
        }
        private void txPHONE_0_EditValueChanged(object sender, EventArgs e) {
            var te = sender as TextEdit;
            var n = int.Parse(te.Tag.ToString());
            Item.Phones[n] = te.Text;
        }


        #region BYTES
        /// <summary>
        /// Reads fields in a fixed order: all subjects first, then the messages of each chapter in
        /// turn, then answers, subscribers and phones. Item.Comment is not read from the stream.
        /// </summary>
        internal void DataLoad(Stream stm) {

            Item = new Profile();

            #region Темы/сообщения
            Item.Chapters = new Chapter[Chapter.MAX_CHAPTERS];
            for (int i = 0; i < Item.Chapters.Length; i++)
                Item.Chapters[i] = new Chapter {
                    Subject = stm.fix2str(Chapter.LENGTH)
                };
            foreach (var c in Item.Chapters) {
                c.Messages = new ChapterMessage[ChapterMessage.MAX_MESSAGES];
                for (int p = 0; p < c.Messages.Length; p++)
                    c.Messages[p] = new ChapterMessage {
                        Value = stm.fix2str(ChapterMessage.LENGTH)
                    };
            }
            Item.Answers = new ChapterAnswer[ChapterAnswer.MAX_ANSWER];
            for (int i = 0; i < Item.Answers.Length; i++)
                Item.Answers[i] = new ChapterAnswer {
                    Value = stm.fix2str(ChapterAnswer.LENGTH)
                };
            #endregion
            #region Абоненты/телефоны
            Item.Abonents = new string[Profile.MAX_ABONENTS];
            for (int i = 0; i < Item.Abonents.Length; i++)
                Item.Abonents[i] = stm.fix2str(Profile.LENGTH_ABONENT);
            Item.Phones = new string[Profile.MAX_ABONENTS];
            for (int i = 0; i < Item.Abonents.Length; i++)
                Item.Phones[i] = stm.fix2str(Profile.LENGTH_PHONE);
            #endregion

            bindingSource1.DataSource = Item.Chapters;

            Rebind();
        }
        /// <summary>
        /// Writes in exactly the order DataLoad reads, so the two stay compatible only if both are
        /// changed together. Item.Comment is not written.
        /// </summary>
        internal void DataSave(Stream stm) {
            foreach (var c in Item.Chapters)
                stm.strToFix(c.Subject, Chapter.LENGTH, true);
            foreach (var c in Item.Chapters)
                foreach (var m in c.Messages)
                    stm.strToFix(m.Value, ChapterMessage.LENGTH, true);
            foreach (var a in Item.Answers)
                stm.strToFix(a.Value, ChapterAnswer.LENGTH, true);
            foreach (var a in Item.Abonents)
                stm.strToFix(a, Profile.LENGTH_ABONENT, true);
            foreach (var a in Item.Phones)
                stm.strToFix(a, Profile.LENGTH_PHONE, true);
        }
        #endregion

        /// <summary>
        /// Produces one line per field; for profile 2, chapter 0, message 1 the line is
        /// "Profile[2]Message[0][1]=" followed by the text.
        /// </summary>
        internal string DataSaveText(int profileNumber) {
            var sb = new StringBuilder();
            for (var i = 0; i < Item.Chapters.Length; i++) {
                sb.AppendLine(string.Format(@"Profile[{0}]{1}[{2}]={3}", profileNumber, "Subj", i, Item.Chapters[i].Subject));
                for (var p = 0; p < Item.Chapters[i].Messages.Length; p++)
                    sb.AppendLine(string.Format(@"Profile[{0}]{1}[{2}][{3}]={4}", profileNumber, "Message", i, p, Item.Chapters[i].Messages[p].Value));
            }
            for (var a = 0; a < Item.Answers.Length; a++)
                sb.AppendLine(string.Format(@"Profile[{0}]{1}[{2}]={3}", profileNumber, "Answer", a, Item.Answers[a].Value));
            for (var a = 0; a < Item.Abonents.Length; a++)
                sb.AppendLine(string.Format(@"Profile[{0}]{1}[{2}]={3}", profileNumber, "Abonent", a, Item.Abonents[a]));
            for (var p = 0; p < Item.Phones.Length; p++)
                sb.AppendLine(string.Format(@"Profile[{0}]{1}[{2}]={3}", profileNumber, "Phone", p, Item.Phones[p]));
            return sb.ToString();
        }

        #region Phone & Abonents

        /// <summary>
        /// Used by the RegexValidation rules that the constructor attaches to the phone boxes.
        /// </summary>
        const string MSG_PHONE = @"Номер должен быть пустым или в формате +7XXXYYYZZZZ";
        const string RX_PHONE = @"[+7]*8*\d{11}";

        #endregion

        #region READONLY

        /// <summary>
        /// Locks only the three grids and the subject clear button. The subscriber boxes and the
        /// answers clear button are governed by IsReadOnlyData instead.
        /// </summary>
        public bool IsReadOnly {
            get {
                return _IsReadOnly;
            }
            set {
                _IsReadOnly = value;
                gvANSWERS.OptionsBehavior.Editable = !value;
                gvMSG.OptionsBehavior.Editable = !value;
                gvSUBJ.OptionsBehavior.Editable = !value;
                gvANSWERS.OptionsBehavior.ReadOnly = value;
                gvMSG.OptionsBehavior.ReadOnly = value;
                gvSUBJ.OptionsBehavior.ReadOnly = value;

                btnSUBJ_CLEAR.Enabled = !value;
            }
        }
        bool _IsReadOnly = false;

        bool _IsReadOnlyData = false;
        /// <summary>
        /// Контролы абонентов
        /// </summary>
        public bool IsReadOnlyData {
            get {
                return _IsReadOnlyData;
            }
            set {
                _IsReadOnlyData = value;

                // The arrays are null when the constructor returned early in design mode.
                if (ControlAbonent != null && ControlAbonent.Any()) {
                    foreach (var c in ControlAbonent)
                        c.Properties.ReadOnly = value;
                }

                if (ControlPhone != null && ControlPhone.Any()) {
                    foreach (var c in ControlPhone)
                        c.Properties.ReadOnly = value;
                }

                btnANSW_CLEAR.Enabled = !value;
            }
        }

        #endregion


        #region Темы/сообщения

        /// <summary>
        /// Supplies each Chapter's Messages array as its detail rows; gvMSG is the template for
        /// relation "MSG", as set in the designer.
        /// </summary>
        private void gvSUBJ_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e) {
            e.ChildList = (gvSUBJ.GetRow(e.RowHandle) as Chapter).Messages;
        }


        /// <summary>
        /// A single relation per subject row, so each row has exactly one detail level.
        /// </summary>
        private void gvSUBJ_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e) {
            e.RelationCount = 1;
        }

        private void gvSUBJ_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e) {
            e.RelationName = "Сообщения";
        }

        /// <summary>
        /// This name must equal gridLevelNode1.RelationName ("MSG"), or gvMSG is not used as the
        /// detail view.
        /// </summary>
        private void gvSUBJ_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e) {
            e.RelationName = "MSG";
        }

        /// <summary>
        /// Button 0 moves the focused subject down and button 1 moves it up. For example, with i =
        /// 2, Down gives n = 3 and swaps Chapters[2] and Chapters[3]; on the first or last row it
        /// returns without a change.
        /// </summary>
        private void ribeSUBJECT_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var o = gvSUBJ.GetRow(gvSUBJ.FocusedRowHandle) as Chapter;
            int i = Array.IndexOf(Item.Chapters, o), n = 0;
            switch (e.Button.Index) {
                case 0://Down
                    if (i == Item.Chapters.Length - 1) return;
                    n = i + 1;
                    break;
                case 1://Up
                    if (i == 0) return;
                    n = i - 1;
                    break;
            }
            var b = Item.Chapters[n];
            Item.Chapters[n] = o;
            Item.Chapters[i] = b;

            // Swapping array elements does not notify the grid, so both rows are refreshed and
            // focus follows the moved item to row n.
            gvSUBJ.RefreshRow(gvSUBJ.FocusedRowHandle);
            gvSUBJ.RefreshRow(gvSUBJ.FocusedRowHandle = gvSUBJ.GetRowHandle(n));
        }

        /// <summary>
        /// Finds the detail view of the focused subject (relation index 0) and its owning Chapter,
        /// then swaps messages within that Chapter using the same Down/Up rule.
        /// </summary>
        private void ribeMSG_VALUE_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var gv = gvSUBJ.GetDetailView(gvSUBJ.FocusedRowHandle, 0) as GridView;
            if (gv == null) return;
            var t = gv.GetFocusedRow() as ChapterMessage;
            Chapter c;
            if ((c = gv.SourceRow as Chapter) == null) return;
            int i = Array.IndexOf(c.Messages, t), n = 0;
            switch (e.Button.Index) {
                case 0://Down
                    if (i == c.Messages.Length - 1) return;
                    n = i + 1;
                    break;
                case 1://Up
                    if (i == 0) return;
                    n = i - 1;
                    break;
            }
            var b = c.Messages[n];
            c.Messages[n] = t;
            c.Messages[i] = b;

            gv.RefreshRow(gv.FocusedRowHandle);
            gv.RefreshRow(gv.FocusedRowHandle = gv.GetRowHandle(n));
        }

        /// <summary>
        /// Same Down/Up swap and refresh as for subjects, applied to Item.Answers.
        /// </summary>
        private void ribeANSWER_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var o = gvANSWERS.GetRow(gvANSWERS.FocusedRowHandle) as ChapterAnswer;
            int i = Array.IndexOf(Item.Answers, o), n = 0;
            switch (e.Button.Index) {
                case 0://Down
                    if (i == Item.Answers.Length - 1) return;
                    n = i + 1;
                    break;
                case 1://Up
                    if (i == 0) return;
                    n = i - 1;
                    break;
            }
            var b = Item.Answers[n];
            Item.Answers[n] = o;
            Item.Answers[i] = b;

            gvANSWERS.RefreshRow(gvANSWERS.FocusedRowHandle);
            gvANSWERS.RefreshRow(gvANSWERS.FocusedRowHandle = gvANSWERS.GetRowHandle(n));
        }

        #endregion
    }
}
