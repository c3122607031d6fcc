/*
 * Shows the angles and relations computed by a given analysis processor in one list, split into an
 * angles group and a relations group. The rows are filled once, from the constructor. Each angle
 * row shows its value and its supplement to 180, and each relation row shows its value, all
 * rounded to two decimals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AnalysisProcessor;
using OrthoAnalysisBusinessObjects;

namespace SelmeNia
{
    public partial class AnalysisResultForm : Form
    {
        private AnalysisProcessor.AnalysisProcessor processor;

        public AnalysisResultForm(AnalysisProcessor.AnalysisProcessor processor)
        {
            InitializeComponent();

            // The null check runs before ShowAnalysisResults, which needs the processor for both
            // queries.
            if (processor == null)
            {
                throw new ArgumentNullException("processor");
            }
            this.processor = processor;
            ShowAnalysisResults();
        }

        private void ShowAnalysisResults()
        {
            List<Angle> angles = processor.CreateAvailableAngles();

            foreach (Angle angle in angles)
            {
                ListViewItem itemToAdd = new ListViewItem(angle.Definition.Name);
                double val = angle.Value;
                // The supplement is taken before rounding; for example, 72.456 shows as "72.46 /
                // 107.54". String.Format uses the current culture's decimal separator.
                double complementAngle = 180 - val;
                //eliminate different values after the comma
                itemToAdd.SubItems.Add(string.Format("{0} / {1}", Math.Round(val, 2), Math.Round(complementAngle, 2)));

                itemToAdd.SubItems.Add(angle.Definition.Description);
                //setting the group
                itemToAdd.Group = this.resultList.Groups["anglesGroup"];
                this.resultList.Items.Add(itemToAdd);
            }

            //the same procedure for relations
            List<Relation> relations = processor.CreateAvailableRelations();
            
            foreach (Relation relation in relations)
            {
                ListViewItem listItem = new ListViewItem(relation.Definition.Name);
                double val = relation.Value;
                val = Math.Round(val, 2);
                // The invariant culture always prints a dot as the decimal separator; for example,
                // 1.2345 shows as "1.23".
                listItem.SubItems.Add(val.ToString(System.Globalization.CultureInfo.InvariantCulture));

                listItem.SubItems.Add(relation.Definition.Description);
                //set the group
                listItem.Group = this.resultList.Groups["relationsGroup"];
                this.resultList.Items.Add(listItem);
            }
        }
    }
}
