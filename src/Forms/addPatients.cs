/*
 * Collects a new patient's surname, name, patronymic, sex and birth date in a dialog, checks the
 * input, then inserts one row into Patients through Query.InsertQuery with named parameters. The
 * caller learns the outcome through DialogResult: OK after a successful insert, Cancel from the
 * cancel button, while a failed check or an insert returning -1 leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PatientCards.Lib;

namespace PatientCards.Forms
{
    public partial class addPatients : Form
    {
        public addPatients()
        {
            InitializeComponent();
            // Starts the picker at today; only its Date part is stored later, so the time of day
            // is dropped.
            dtpBirthDay.Value = DateTime.Now;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Checks run in field order and stop at the first failure, so one error shows at a
            // time; whitespace-only input counts as empty.
            if (tbxSurname.Text.Trim() == String.Empty)
            {
                MessageBox.Show("Поле 'Фамилия' не должно быть пустым!", "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (tbxName.Text.Trim() == String.Empty)
            {
                MessageBox.Show("Поле 'Имя' не должно быть пустым!", "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (tbxPatronymic.Text.Trim() == String.Empty)
            {
                MessageBox.Show("Поле 'Отчество' не должно быть пустым!", "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cbSex.SelectedIndex == -1)
            {
                MessageBox.Show("Вы не выбрали пол пациента!", "Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            String sex;
            // Index is 0 or 1 here: the list is drop-down-only with two items and -1 was rejected
            // above.
            if (cbSex.SelectedIndex == 0)
                sex = "Муж";
            else
                sex = "Жен";

            String query = "insert into Patients (Surname, Name, Patronymic, Sex, BirthDay) " +
                "values (@surname, @name, @patronymic, @sex, @birth)";
            // Names match the @placeholders without the @ sign; text is lower-cased and trimmed,
            // so "  ABC " is stored as "abc".
            List<ParameterQuery> p = new List<ParameterQuery>();
            ParameterQuery pSurname = new ParameterQuery();
            pSurname.Name = "surname";
            pSurname.Value = tbxSurname.Text.ToLower().Trim();
            p.Add(pSurname);
            ParameterQuery pName = new ParameterQuery();
            pName.Name = "name";
            pName.Value = tbxName.Text.ToLower().Trim();
            p.Add(pName);
            ParameterQuery pPatronymic = new ParameterQuery();
            pPatronymic.Name = "patronymic";
            pPatronymic.Value = tbxPatronymic.Text.ToLower().Trim();
            p.Add(pPatronymic);
            ParameterQuery pSex = new ParameterQuery();
            pSex.Name = "sex";
            pSex.Value = sex;
            p.Add(pSex);
            ParameterQuery pq = new ParameterQuery();
            pq.Name = "birth";
            pq.Value = dtpBirthDay.Value.Date;
            p.Add(pq);
            // On -1 the form stays open with its inputs intact.
            if (Query.InsertQuery(query, p) != -1)
            {
                DialogResult = DialogResult.OK; 
            }
        }

    }// end class

}
