/*
 * Saves a local file into BradaLio as a document. A sibling file named after the path plus ".json"
 * marks a file saved before: if it exists, the user picks between updating the document whose id
 * it holds and creating a new one; otherwise a new document is created at once. After a creation
 * the returned text is written to that .json file, so the next save of the same path offers the
 * update. Failures while creating or updating are shown to the user, not thrown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BradaLio.Common.Browser;
using BradaLio.Common.Log;
using static System.IO.File;

namespace BradaLio.Common.Utils
{
    public class DocumentSaver
    {
        public static void Save(File file, string path, bool deleteAfter)
        {
            var metaFile = path + ".json";

            Logger.info("Handling save of document from file=" + path);

            if (Exists(metaFile))
                PromptForSave(file, deleteAfter, metaFile);
            else
                Create(file, metaFile, deleteAfter);
        }

        private static void PromptForSave(File file, bool deleteAfter, string metaFile)
        {
            // The callback receives updateOption.Checked, so true means update. Cancel closes the
            // dialog without calling it, and nothing is saved.
            new SaveConfirmationPopup(delegate (bool update)
            {
                if (update)
                {
                    // The whole text of the .json file, as Create wrote it, is taken as the
                    // document id.
                    var id = ReadAllText(metaFile);
                    Update(file, id);
                }
                else
                    Create(file, metaFile, deleteAfter);
            }).ShowDialog();
        }

        private static void Create(File file, string metaFile, bool deleteAfter)
        {
            try
            {
                Logger.info("Creating document in BradaLio from file=" + file.GetPath());

                new DocumentCreator().create(file, delegate (string indexed)
                {
                    // Runs in the creator's callback. The local file is removed when deleteAfter
                    // is set, even when indexed is null and no .json file gets written.
                    if (deleteAfter)
                        Delete(file.GetPath());

                    if (indexed != null)
                        WriteAllBytes(metaFile, Encoding.UTF8.GetBytes(indexed));
                });
            }
            catch (Exception e)
            {
                ExceptionManager.Show("Une erreur est survenue durant la création du document.", e);
            }
        }

        private static void Update(File file, string id)
        {
            try
            {
                new DocumentUpdater().update(id, new[] {file});
            }
            catch (Exception e)
            {
                ExceptionManager.Show("Une erreur est survenue durant la mise à jour du document.", e);
            }
        }

    }
}
