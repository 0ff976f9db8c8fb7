using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;

namespace DisplayConfigure {
    public partial class ProfileEditor : UserControl {
        Profile Item;

        const string
            MSG_PHONE = "Номер должен быть пустым или в формате +7XXXYYYZZZZ";
        const string RX_PHONE = "[+7]*8*\\d{11}";

        private readonly TextEdit[] ControlAbonent = null;
        private readonly TextEdit[] ControlPhone = null;

        public ProfileEditor() {
            InitializeComponent();
            // In design mode the constructor stops here, so ControlAbonent and ControlPhone stay
            // null. The property setters below check for that.
            if (this.DesignMode) return;
            btnANSW_CLEAR.Text
                = btnSUBJ_CLEAR.Text = Strings.Clear;
            gcSUBJ_SUBJECT.Caption = Strings.Subject;
            gcANSWER_TEXT.Caption = Strings.Responses;
            gcCOMMENTS.Text = Strings.Comments;
            gcABO.Text = Strings.Abonents;
            int i = 1;
            // Recipient labels are numbered from 1, while the editors' Tag values and array
            // indexes start at 0.
            foreach (var item in new LabelControl[] { labABO_1, labABO_2, labABO_3, labABO_4, })
                item.Text = Strings.Recepient + " " + i++ + ":";
            labPHONE_1.Text =
            labPHONE_2.Text =
            labPHONE_3.Text =
            labPHONE_4.Text = Strings.Phone;
            gcMSG_VALUE.Caption = Strings.Messages;
            ControlAbonent = new[] { txAB_0, txAB_1, txAB_2, txAB_3, };
            ControlPhone = new[] { txPHONE_0, txPHONE_1, txPHONE_2, txPHONE_3, };
            // Clear runs after both editor arrays are filled, because Rebind writes into them by
            // index.
            Clear();
            

            if (this.DesignMode) return;
            // dxvp is in manual validation mode, so these rules report errors only when validation
            // is requested. With Required = false, an empty phone is accepted.
            foreach (var item in ControlPhone)
                dxvp.SetValidationRule(item, new RegexValidation {
                    ErrorText = MSG_PHONE,
                    Required = false,
                    RegexExpression = RX_PHONE,
                });

        }


        /// <summary>
        /// Every entry is created with an empty string rather than null, so DataSave and
        /// DataSaveText always have a value to write.
        /// </summary>
        internal void Clear() {
            this.Item = new Profile {
                Chapters = new Chapter[Chapter.MAX_CHAPTERS],
                Answers = new ChapterAnswer[ChapterAnswer.MAX_ANSWER],
            };
            for (int i = 0; i < this.Item.Chapters.Length; i++) {
                this.Item.Chapters[i] = new Chapter {
                    Subject = String.Empty,
                    Messages = new ChapterMessage[ChapterMessage.MAX_MESSAGES],
                };
                for (int j = 0; j < this.Item.Chapters[i].Messages.Length; j++)
                    this.Item.Chapters[i].Messages[j] = new ChapterMessage {
                        Value = string.Empty,
                    };
                this.Item.Answers[i] = new ChapterAnswer {
                    Value = String.Empty,
                };
            }
            this.Item.Abonents = new[] { String.Empty, String.Empty, String.Empty, String.Empty, };
            // The first phone slot is preset, and its editor is disabled in the designer, so the
            // user cannot change it.
            this.Item.Phones = new[] { "SERVER", String.Empty, String.Empty, String.Empty, };
            this.Item.Comment = String.Empty;
            Rebind();
        }

        internal void Rebind() {
            // Setting EditValue raises EditValueChanged, which writes the editor's text back into
            // the same slot.
            for (int i = 0; i < this.Item.Abonents.Length; i++)
                this.ControlAbonent[i].EditValue = this.Item.Abonents[i];
            for (int i = 0; i < this.Item.Phones.Length; i++)
                this.ControlPhone[i].EditValue = this.Item.Phones[i];
            // The data source is cleared first so the grid reloads its rows even when the same
            // array instance is assigned again.
            gridSUBJ.DataSource = null;
            gridSUBJ.DataSource = Item.Chapters;
            gridANSWERS.DataSource = null;
            gridANSWERS.DataSource = this.Item.Answers;
            meCOMMENTS.EditValue = Item.Comment;
        }
        private void btnSUBJ_CLEAR_Click(object sender, EventArgs e) {
            foreach (var chapter in this.Item.Chapters) {
                chapter.Subject = String.Empty;
                foreach (var msg in chapter.Messages) msg.Value = String.Empty;
            }
            Rebind();
            gridSUBJ.Focus();
            gvSUBJ.Focus();
        }
        private void btnANSW_CLEAR_Click(object sender, EventArgs e) {
            foreach (var ans in this.Item.Answers) ans.Value = String.Empty;
            Rebind();
            gridANSWERS.Focus();
            gvANSWERS.Focus();
        }

        private void txAB_0_EditValueChanged(object sender, EventArgs e) {
            var item = sender as TextEdit;
            // Tag holds the slot index, 0 to 3, and must match the editor's position in
            // ControlAbonent and ControlPhone.
            var ix = int.Parse(item.Tag.ToString());
            Item.Abonents[ix] = item.Text;
        }
        private void txPHONE_0_EditValueChanged(object sender, EventArgs e) {
            var item = sender as TextEdit;
            var ix = int.Parse(item.Tag.ToString());
            Item.Phones[ix] = item.Text;
        }

        #region Data  
        /// <summary>
        /// Fields are read in the exact order DataSave writes them: all subjects, then each
        /// chapter's messages in turn, then answers, recipients and phones. Each field has a fixed
        /// length, so changing the order or a length constant shifts every later field.
        /// </summary>
        internal void DataLoad(Stream stm) {
            Item = new Profile {
                Chapters = new Chapter[Chapter.MAX_CHAPTERS],
            };

            for (int i = 0; i < Item.Chapters.Length; i++)
                Item.Chapters[i] = new Chapter {
                    Subject = stm.fix2str(Chapter.LENGTH),
                };
            foreach (var el in Item.Chapters) {
                el.Messages = new ChapterMessage[ChapterMessage.MAX_MESSAGES];
                for (int i = 0; i < el.Messages.Length; i++)
                    el.Messages[i] = new ChapterMessage {
                        Value = stm.fix2str(ChapterMessage.LENGTH),
                    };
            }

            this.Item.Answers = new ChapterAnswer[ChapterAnswer.MAX_ANSWER];
            for (int i = 0; i < Item.Answers.Length; i++)
                Item.Answers[i] = new ChapterAnswer {
                    Value = stm.fix2str(ChapterAnswer.LENGTH),
                };

            this.Item.Abonents = new string[Profile.MAX_ABONENTS];
            for (int i = 0; i < Item.Abonents.Length; i++)
                Item.Abonents[i] = stm.fix2str(Profile.LENGTH_ABONENT);

            this.Item.Phones = new string[Profile.MAX_ABONENTS];
            for (int i = 0; i < Item.Abonents.Length; i++)
                Item.Phones[i] = stm.fix2str(Profile.LENGTH_PHONE);

            bindingSource1.DataSource = Item.Chapters;
            Rebind();
        }

        /// <summary>
        /// The write order must stay in step with DataLoad. The comment text is not part of this
        /// stream.
        /// </summary>
        internal void DataSave(Stream stm) {
            foreach (var src in this.Item.Chapters) stm.strToFix(src.Subject, Chapter.LENGTH, true);
            foreach (var chapter in this.Item.Chapters)
                foreach (var msg in chapter.Messages) stm.strToFix(msg.Value, ChapterMessage.LENGTH, true);
            foreach (var ans in this.Item.Answers) stm.strToFix(ans.Value, ChapterAnswer.LENGTH, true);
            foreach (var val in this.Item.Abonents) stm.strToFix(val, Profile.LENGTH_ABONENT, true);
            foreach (var val in this.Item.Phones) stm.strToFix(val, Profile.LENGTH_PHONE, true);
        }

        internal string DataSaveText(int profileNumber) {
            var sb = new StringBuilder();
            for (int i = 0; i < this.Item.Chapters.Length; i++) {
                // Example: profile 2, chapter 0, message 3 produces
                // "Profile[2]Message[0][3]=text".
                sb.AppendLine(String.Format("Profile[{0}]Subj[{1}]={2}",
                        profileNumber, i, Item.Chapters[i].Subject)
                    );
                for (int j = 0; j < Item.Chapters[i].Messages.Length; j++)
                    sb.AppendLine(String.Format(
                        "Profile[{0}]Message[{1}][{2}]={3}",
                        profileNumber, i, j, Item.Chapters[i].Messages[j].Value));

            }
            for (int i = 0; i < this.Item.Answers.Length; i++)
                sb.AppendLine(String.Format(
                    "Profile[{0}]Answer[{1}]={2}",
                    profileNumber, i, this.Item.Answers[i].Value
                ));
            for (int i = 0; i < this.Item.Abonents.Length; i++)
                sb.AppendLine(String.Format(
                    "Profile[{0}]Abonent[{1}]={2}",
                    profileNumber, i, this.Item.Abonents[i]
                    ));
            for (int i = 0; i < this.Item.Phones.Length; i++)
                sb.AppendLine(String.Format(
                    "Profile[{0}]Phone[{1}]={2}",
                    profileNumber, i, this.Item.Phones[i]
                    ));
            return sb.ToString();
        }
        #endregion

        #region Events 
        private void gvSUBJ_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e) {
            e.ChildList = (this.gvSUBJ.GetRow(e.RowHandle) as Chapter).Messages;
        }

        private void gvSUBJ_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e) {
            e.RelationCount = 1;
        }

        private void gvSUBJ_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e) {
            e.RelationName = "Сообщения";
        }

        private void gvSUBJ_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e) {
            // "MSG" must match the level node's RelationName in the designer, or the gvMSG
            // template is not used for the detail rows.
            e.RelationName = "MSG";

        }
        /// <summary>
        /// Button 0 moves the focused chapter one place toward the end, and button 1 moves it one
        /// place toward the start. At either end the click does nothing. Example: src 2 with button
        /// 0 gives target 3; entries 2 and 3 swap, and focus follows to row 3.
        /// </summary>
        private void ribeSUBJECT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var gridView = gvSUBJ;
            var record = gridView.GetRow(gridView.FocusedRowHandle) as Chapter;
            // IndexOf compares references, so the row's object is located in Item.Chapters itself.
            var src = Array.IndexOf(Item.Chapters, record);
            var target = 0;
            switch (e.Button.Index) {
                case 0:
                    if (src == Item.Chapters.Length - 1) return;
                    target = src + 1;
                    break;
                case 1:
                    if (src == 0) return;
                    target = src - 1;
                    break;
            }
            var temp = Item.Chapters[target];
            Item.Chapters[target] = record;
            Item.Chapters[src] = temp;

            // The old row is refreshed before focus moves, and the new row is refreshed after, so
            // both swapped rows are redrawn.
            gridView.RefreshRow(gridView.FocusedRowHandle);
            gridView.RefreshRow(gridView.FocusedRowHandle = gridView.GetRowHandle(target));
        }
        private void ribeMSG_VALUE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Relation index 0 is the only relation, since the relation count is 1. The detail
            // view's SourceRow is the chapter whose messages are swapped.
            GridView gridExamCategory = gvSUBJ.GetDetailView(gvSUBJ.FocusedRowHandle, 0) as GridView;
            if (gridExamCategory == null)
                return;
            var record = gridExamCategory.GetFocusedRow() as ChapterMessage;
            var detailView = gridExamCategory.SourceRow as Chapter;
            if (detailView == null) return;
            var src = Array.IndexOf(detailView.Messages, record);
            var target = 0;
            switch (e.Button.Index) {
                case 0:
                    if (src == detailView.Messages.Length - 1) return;
                    target = src + 1;
                    break;
                case 1:
                    if (src == 0) return;
                    target = src - 1;
                    break;
            }
            var temp = detailView.Messages[target];
            detailView.Messages[target] = record;
            detailView.Messages[src] = temp;
            gridExamCategory.RefreshRow(gridExamCategory.FocusedRowHandle);
            gridExamCategory.RefreshRow(gridExamCategory.FocusedRowHandle = gridExamCategory.GetRowHandle(target));
        }

        private void ribeANSWER_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var gridView = gvANSWERS;
            var record = gridView.GetRow(gridView.FocusedRowHandle) as ChapterAnswer;
            var src = Array.IndexOf(Item.Answers, record);
            var target = 0;
            switch (e.Button.Index) {
                case 0:
                    if (src == Item.Answers.Length - 1) return;
                    target = src + 1;
                    break;
                case 1:
                    if (src == 0) return;
                    target = src - 1;
                    break;
            }
            var temp = Item.Answers[target];
            Item.Answers[target] = record;
            Item.Answers[src] = temp;

            gridView.RefreshRow(gridView.FocusedRowHandle);
            gridView.RefreshRow(gridView.FocusedRowHandle = gridView.GetRowHandle(target));
        }
        #endregion

        bool _IsReadOnly = false;
        public bool IsReadOnly {
            get { return _IsReadOnly; }
            set {
                _IsReadOnly = value;
                // This switch covers the subject, message and answer grids and the subject clear
                // button. Recipients, phones and the answer clear button are handled by
                // IsReadOnlyData.
                gvANSWERS.OptionsBehavior.Editable =
                    gvMSG.OptionsBehavior.Editable =
                    gvSUBJ.OptionsBehavior.Editable = !value;
                gvANSWERS.OptionsBehavior.ReadOnly =
                    gvMSG.OptionsBehavior.ReadOnly =
                    gvSUBJ.OptionsBehavior.ReadOnly = value;
                this.btnSUBJ_CLEAR.Enabled = !value;
            }
        }

        bool _IsReadOnlyData = false;
        public bool IsReadOnlyData {
            get { return _IsReadOnlyData; }
            set {
                _IsReadOnlyData = value;
                if (this.ControlAbonent != null && this.ControlAbonent.Any())
                    foreach (var el in this.ControlAbonent)
                        el.Properties.ReadOnly = value;
                if (this.ControlPhone != null && this.ControlPhone.Any())
                    foreach (var el in this.ControlPhone)
                        el.Properties.ReadOnly = value;
                btnANSW_CLEAR.Enabled = !value;
            }
        }

    }
}
