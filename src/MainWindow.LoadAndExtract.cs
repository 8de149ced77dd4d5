/*
 * Loads PDF sources into a tree view and copies the files embedded in them into an output folder
 * tree. FillTree builds the tree on a worker thread, calling AddNode on the UI thread through
 * Invoke, and uses AddFolderToTree to recurse into subfolders; file and folder nodes keep their
 * path in Tag. ExtractAllPortfolios walks srcPdfFiles, rebuilds each file's relative folder under
 * the output folder and hands the file to ReadFolderStructure. ReadFolderStructure extracts
 * attachments with Aspose, or with iTextSharp through ExtractEmbeddedFile. The fields stopRun,
 * workerMayRun, addedNode, folderIds/folderPaths and the counter c707e208f4baef1ff7afb8a5fc1f53ed9
 * carry state between these steps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace EMLConverterWizard
{
	public partial class MainWindow : Form
	{
		/// <summary>
		/// Writes one file spec's embedded streams to disk, choosing the folder from
		/// folderIds/folderPaths (filled by MakeCollectionFolders) or else outputFolder. Any
		/// failure is swallowed, including a spec without an EF dictionary or a folder id that
		/// isn't a number, so that entry is skipped and the caller moves on to the next one.
		/// </summary>
		private void ExtractEmbeddedFile(PdfReader reader, PdfString entryName, PdfDictionary fileSpec, string outputFolder)
		{
			try{
				PdfDictionary embeddedFiles = fileSpec.GetAsDict(PdfName.EF);
				string targetFolder = string.Empty;
				string name = entryName.ToUnicodeString();
				// Entries whose name starts with the prefix read from the string table carry a
				// numeric folder id between the first character and the first '>'. With a name of
				// the form "<12>file", characters 1 and 2 are parsed and give 12.
				if(name.StartsWith(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7147))){
					int closing = name.IndexOf('>');
					if(closing > 0){
						int folderId = Convert.ToInt32(name.Substring(1, closing - 1));
						// Linear search where the first matching id wins. An id with no match
						// leaves targetFolder empty.
						for(int n=0; n<folderIds.Count; n++){
							if(folderId == folderIds[n]){
								targetFolder = folderPaths[n];
								break;
							}
						}
					}
				}
				// When no folder was found, either because the prefix is missing or because the id
				// is unknown, the file lands directly in outputFolder.
				if(targetFolder.Length > 0)
					targetFolder += A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144);
				else
					targetFolder = outputFolder + A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144);
				// Each key of the EF dictionary names a stream, and the same key is looked up in
				// fileSpec for its file name. A spec with several keys therefore writes one file
				// per key, and keys that give the same name overwrite each other.
				foreach(PdfName key in embeddedFiles.Keys){
					PrStream stream = (PrStream)PdfReader.GetPdfObject(embeddedFiles.GetAsIndirectObject(key));
					// Only the last segment of the stored name is kept, so the file is written
					// directly into targetFolder.
					string fileName = Path.GetFileName(fileSpec.GetAsString(key).ToString());
					// FileMode.Create replaces an existing file of the same name.
					using(FileStream output = new FileStream(targetFolder + fileName, FileMode.Create)){
						byte[] bytes = PdfReader.GetStreamBytes(stream);
						output.Write(bytes, 0, bytes.Length);
					}
				}
			}
			catch{
			}
		}

		/// <summary>
		/// Decodes a base64 string from the table and passes its UTF-8 bytes as a stream to
		/// Aspose's license call. Errors are swallowed, so the caller carries on either way.
		/// </summary>
		private void SetAsposeLicense()
		{
			try{
				string encoded = A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7150);
				byte[] raw = Convert.FromBase64String(encoded);
				string text = System.Text.Encoding.UTF8.GetString(raw);
				MemoryStream licenseStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
				new Aspose.Pdf.License().SetLicense(licenseStream);
			}
			catch{
			}
		}

		/// <summary>
		/// Handles either a directory, taking its top-level files that match the table pattern and
		/// extension, or a single file. num is the progress value to start from. Each PDF gets its
		/// own subfolder of folderPath, named after its full file name.
		/// </summary>
		public void ReadFolderStructure(int num, int iSavingType, string folderPath, string strTreePath, string strCurrentFolder)
		{
			try{
				string sourcePath = strTreePath;
				FileAttributes attributes = File.GetAttributes(sourcePath);
				bool isFile;
				// The comparison counts as a folder only an attribute value exactly equal to
				// Directory. Combined flags depend on the string check.
				if(attributes.ToString().IndexOf(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9832)) == -1)
					isFile = attributes != FileAttributes.Directory;
				else
					isFile = false;

				string[] files;
				if(!isFile){
					files = Directory.GetFiles(sourcePath, A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9851), SearchOption.TopDirectoryOnly);
					// Progress restarts at 0 when a whole directory is processed.
					num = 0;
				}
				else{
					files = new string[] { strTreePath };
				}

				for(int index=0; index<files.Length; index++){
					try{
						strTreePath = files[index];
						// Files without the table extension are skipped before the stop check and
						// without moving progress.
						if(!strTreePath.ToLower().EndsWith(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9864)))
							continue;
						// stopRun is checked per file, and return leaves the remaining files of
						// this directory unprocessed.
						if(stopRun)
							return;

						// Progress is shown before the increment, so the first file reports the
						// num passed in.
						ShowProgress(num);
						num++;

						string fileName = string.Empty;
						int slash = strTreePath.LastIndexOf('\\');
						if(slash != -1)
							fileName = strTreePath.Substring(slash + 1);

						string outputFolder = folderPath + A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144) + fileName;
						if(!Directory.Exists(outputFolder))
							Directory.CreateDirectory(outputFolder);

						if(AsposeCheckBox.Checked){
							Aspose.Pdf.Document document = new Aspose.Pdf.Document(strTreePath);
							foreach(Aspose.Pdf.FileSpecification attachment in document.EmbeddedFiles){
								try{
									// While the flag is set, the counter shared across the whole
									// run caps output. Starting from 0, attachments are written at
									// counts 0 to 4, and at 5 this loop and every later file
									// break. Here the counter rises only after a successful write.
									if(c23aa411b1b8c1b9d2c83ac69a25632e8 && c707e208f4baef1ff7afb8a5fc1f53ed9 > 4)
										break;
									// The content is read with a single Read call into a buffer
									// sized by Contents.Length.
									byte[] content = new byte[attachment.Contents.Length];
									attachment.Contents.Read(content, 0, content.Length);
									string attachmentName = Path.GetFileName(attachment.Name);
									FileStream output = new FileStream(outputFolder + A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144) + attachmentName, FileMode.Create);
									output.Write(content, 0, content.Length);
									output.Close();
									c707e208f4baef1ff7afb8a5fc1f53ed9++;
								}
								catch{
								}
							}
							document.Dispose();
						}
						else{
							// Both lists are cleared per file, so folder ids from the previous
							// portfolio can't map this one's attachments.
							folderPaths.Clear();
							folderIds.Clear();
							PdfReader reader = new PdfReader(strTreePath);
							PdfDictionary catalog = reader.Catalog;
							PdfDictionary folders = null;
							try{
								PdfDictionary collection = catalog.GetAsDict(PdfName.Collection);
								if(collection != null){
									// The collection's folder dictionary is handed on together
									// with the output folder, to fill the id and path
									// lists read by ExtractEmbeddedFile. It must therefore run
									// before the embedded file loop. A portfolio without a
									// collection skips this, and every attachment lands flat in
									// the output folder.
									folders = collection.GetAsDict(foldersKey);
									MakeCollectionFolders(folders, outputFolder);
								}
							}
							catch{
							}
							// A PDF without an EmbeddedFiles name tree throws here, and the
							// per-file catch moves on to the next file.
							PdfDictionary names = catalog.GetAsDict(PdfName.Names);
							PdfDictionary embedded = names.GetAsDict(PdfName.Embeddedfiles);
							PdfArray entries = embedded.GetAsArray(PdfName.Names);
							int position = 0;
							// The Names array alternates name string and file spec. Arguments are
							// evaluated left to right, so with [n0, d0, n1, d1] the calls get
							// (0,1) and then (2,3), and the loop ends at Size 4. The counter rises
							// per entry whether or not extraction succeeded.
							while(position < entries.Size){
								if(c23aa411b1b8c1b9d2c83ac69a25632e8 && c707e208f4baef1ff7afb8a5fc1f53ed9 > 4)
									break;
								ExtractEmbeddedFile(reader, entries.GetAsString(position++), entries.GetAsDict(position++), outputFolder);
								c707e208f4baef1ff7afb8a5fc1f53ed9++;
							}
							reader.Close();
						}
					}
					catch(Exception){
					}
				}
			}
			catch{
			}
		}

		/// <summary>
		/// Worker loop over srcPdfFiles: it resets the attachment counter, then for each file waits
		/// on workerMayRun, checks stopRun, works out the source root and the mirrored target
		/// folder, and calls ReadFolderStructure. Afterwards it reports, calls RunFinished and
		/// opens the output folder. Per-file errors are swallowed, and only errors outside the loop
		/// reach the final MessageBox.
		/// </summary>
		private void ExtractAllPortfolios()
		{
			try{
				c707e208f4baef1ff7afb8a5fc1f53ed9 = 0;
				int sourceLength = strSourceDirectory.Length;
				string previousFolder = string.Empty;
				int fileNumber = 0;

				for(int index=0; index<srcPdfFiles.Count; index++){
					try{
						workerMayRun.WaitOne();
						if(stopRun)
							break;

						string currentFile = srcPdfFiles[index].ToString();
						try{
							if(chosenFolder.Length == 0){
								// The search starts at index 3, skipping the first three
								// characters. When the table string isn't found after them, those
								// three characters alone become strSourceDirectory.
								int separator = currentFile.IndexOf(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144), 3);
								if(separator != -1)
									strSourceDirectory = currentFile.Substring(0, separator);
								else
									strSourceDirectory = currentFile.Substring(0, 3);
								sourceLength = strSourceDirectory.Length;
							}
						}
						catch{
						}

						int position = currentFile.LastIndexOf('\\');
						if(position != -1){
							string shortFolder = currentFile.Substring(0, position);
							// Paths longer than 40 characters are cut to their last 40, with a
							// table string put in front.
							if(shortFolder.Length > 40){
								shortFolder = shortFolder.Remove(0, shortFolder.Length - 40);
								shortFolder = A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(2583) + shortFolder;
							}
							shownFolder = shortFolder;
						}

						string targetFolder = string.Empty;
						// Output goes under a folder named after the last segment of
						// strSourceDirectory. Without a backslash, the output folder itself is
						// used.
						position = strSourceDirectory.LastIndexOf('\\');
						if(position != -1){
							targetFolder = strSourceDirectory.Substring(position + 1);
							try{
								targetFolder = OutputFolderTextBox.Text + '\\' + targetFolder;
								if(!Directory.Exists(targetFolder))
									Directory.CreateDirectory(targetFolder);
							}
							catch{
							}
						}
						else{
							targetFolder = OutputFolderTextBox.Text;
						}

						// Recreates the file's relative folders under targetFolder. For source
						// "C:\Src" and file "C:\Src\a\b\c.pdf", relative is "a\b\c.pdf", so
						// target\a and then target\a\b are created, and the loop ends when only
						// "c.pdf" is left.
						if(strSourceDirectory != currentFile){
							string relative = currentFile.Substring(sourceLength + 1);
							position = strSourceDirectory.LastIndexOf('\\');
							while(position != -1){
								position = relative.IndexOf('\\');
								if(position != -1){
									string part = relative.Substring(0, position);
									targetFolder = targetFolder + '\\' + part;
									if(!Directory.Exists(targetFolder))
										Directory.CreateDirectory(targetFolder);
									relative = relative.Remove(0, position + 1);
								}
							}
						}

						int folderEnd = currentFile.LastIndexOf('\\');
						if(folderEnd != -1){
							string folder = currentFile.Substring(0, folderEnd);
							// Numbers files within one folder, restarting when the folder changes.
							// The sequence A\x, A\y, B\z gives 1, 2, 1, and the first file gives 1
							// because previousFolder starts empty.
							if(folder == previousFolder || previousFolder.Length == 0)
								fileNumber++;
							else
								fileNumber = 1;
							previousFolder = folder;
						}
						else{
							fileNumber = index;
						}

						ReadFolderStructure(fileNumber, 6, targetFolder, currentFile, "");
					}
					catch(Exception){
					}
				}

				// Waiting here keeps the summary from showing while the close dialog holds the
				// worker.
				workerMayRun.WaitOne();
				string message;
				if(stopRun)
					message = A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9873);
				else
					message = A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9912);
				message += A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9981) + OutputFolderTextBox.Text.Trim();
				string outputPath = OutputFolderTextBox.Text;
				RunFinished();
				TopMostMessageBox.Show(message, caption);
				if(c23aa411b1b8c1b9d2c83ac69a25632e8){
					message = A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10048);
					TopMostMessageBox.Show(message, caption);
				}
				// The process is started only when the output folder still exists.
				if(Directory.Exists(outputPath))
					Process.Start(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10450), outputPath);
			}
			catch(Exception ex){
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Returns the text before the last occurrence of the table string, or the whole path when
		/// the string is absent.
		/// </summary>
		private string GetParentFolder(string path)
		{
			int position = path.LastIndexOf(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144));
			return position != -1 ? path.Substring(0, position) : path;
		}

		private void MainWindowFormClosing(object sender, FormClosingEventArgs e)
		{
			try{
				try{
					// While the worker thread runs, it waits before its next file for as long as
					// the warning dialog shows, and closing is cancelled.
					if(runThread != null && runThread.IsAlive){
						workerMayRun.Reset();
						MessageBox.Show(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10475), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						workerMayRun.Set();
						e.Cancel = true;
						return;
					}
				}
				catch{
				}
				// When no run is active, Yes kills the process at once instead of letting the
				// close continue, and No cancels the close.
				DialogResult answer = MessageBox.Show(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10651), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(answer == DialogResult.Yes)
					Process.GetCurrentProcess().Kill();
				else
					e.Cancel = true;
			}
			catch{
			}
		}

		private void EmptyHandler1(object sender, EventArgs e)
		{
		}

		private void EmptyHandler2(object sender, EventArgs e)
		{
		}

		private void EmptyHandler3(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs the program at the table path with toolArguments and blocks this UI thread until it
		/// exits, then reloads settings and links. When the file is missing, nothing happens.
		/// </summary>
		private void RunExternalToolClick(object sender, EventArgs e)
		{
			try{
				if(File.Exists(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10692))){
					Process tool = Process.Start(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10692), toolArguments);
					tool.WaitForExit();
					ReloadSettings();
					RefreshLinks();
				}
			}
			catch{
			}
		}

		private void OpenLink1Click(object sender, EventArgs e)
		{
			Process.Start(new ProcessStartInfo(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(2480)));
		}

		private void OpenLink2Click(object sender, EventArgs e)
		{
			Process.Start(new ProcessStartInfo(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10717)));
		}

		private void OpenLink3Click(object sender, EventArgs e)
		{
			Process.Start(new ProcessStartInfo(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10836)));
		}

		private void BrowseFilesClick(object sender, EventArgs e)
		{
			try{
				// Any result other than Cancel sets filesChosen, which makes FillTree take the
				// file-list branch. The folder box shows the first file's directory.
				if(OpenFilesDialog.ShowDialog() != DialogResult.Cancel){
					filesChosen = true;
					string[] selected = OpenFilesDialog.FileNames;
					if(selected.Length > 0){
						int position = selected[0].LastIndexOf('\\');
						if(position != -1)
							FolderNameTextBox.Text = selected[0].Substring(0, position);
					}
				}
			}
			catch{
				LoadingLabel.Visible = false;
			}
		}

		/// <summary>
		/// When the tree is empty, the node goes in as the root and treeNodes is ignored, which is
		/// why FillTree can pass null. Later calls add under treeNodes. The new node is left in
		/// addedNode for the caller, and the tree is fully expanded after every add.
		/// </summary>
		public void AddNode(TreeNode treeNodes, string strSource, int iImage, int yImage)
		{
			StatusLabel.Text = strSource + A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(10955);
			if(SourceTreeView.Nodes.Count == 0){
				addedNode = SourceTreeView.Nodes.Add(strSource, strSource, iImage, yImage);
				SourceTreeView.SelectedNode = SourceTreeView.Nodes[0];
				SourceTreeView.Focus();
			}
			else{
				addedNode = treeNodes.Nodes.Add(strSource, strSource, iImage, yImage);
			}
			SourceTreeView.ExpandAll();
		}

		private void AddFolderToTree(string folder, TreeNode node)
		{
			try{
				string path = string.Empty;
				// Lists top-level matching files first, then subfolders. A subfolder gets a node
				// only when some file anywhere beneath it has the extension, and it is then
				// recursed into. stopLoading ends each loop early. An error while listing one
				// subfolder skips only that subfolder.
				string[] files = Directory.GetFiles(folder, A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9851), SearchOption.TopDirectoryOnly);
				for(int n=0; n<files.Length; n++){
					if(stopLoading)
						break;
					path = files[n];
					if(path.ToLower().EndsWith(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9864))){
						string name = string.Empty;
						int position = path.LastIndexOf('\\');
						if(position != -1)
							name = path.Substring(position + 1);
						// AddNode runs on the UI thread through Invoke and stores the new node in a
						// shared field. The node is read back right after, so the calls must stay
						// sequential.
						SourceTreeView.Invoke(new Add(AddNode), new object[]{node, name, 23, 23});
						addedNode.Tag = path;
					}
				}

				path = string.Empty;
				string[] subfolders = Directory.GetDirectories(folder, A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(11000), SearchOption.TopDirectoryOnly);
				for(int n=0; n<subfolders.Length; n++){
					if(stopLoading)
						break;
					path = subfolders[n];
					string name = string.Empty;
					int position = path.LastIndexOf('\\');
					if(position != -1)
						name = path.Substring(position + 1);
					try{
						string[] nested = Directory.GetFiles(path, A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9851), SearchOption.AllDirectories);
						if(nested.Length > 0){
							bool found = false;
							for(int k=0; k<nested.Length; k++){
								if(stopLoading)
									break;
								if(nested[k].ToLower().EndsWith(A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(9864))){
									found = true;
									break;
								}
							}
							if(found){
								SourceTreeView.Invoke(new Add(AddNode), new object[]{node, name, 2, 2});
								TreeNode folderNode = addedNode;
								// Folder tags end with the table string, while file tags hold the
								// bare path.
								folderNode.Tag = path + A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(7144);
								AddFolderToTree(path, folderNode);
							}
						}
					}
					catch{
					}
				}
			}
			catch{
			}
		}

		/// <summary>
		/// Folder mode adds a machine-name root and a source-directory node, then recurses from
		/// FolderNameTextBox.Text. File mode takes strSourceDirectory from the first selection and
		/// adds one node per selected file. LoadFinished is called in both modes, but not when the
		/// file list is empty.
		/// </summary>
		public void FillTree()
		{
			try{
				TreeNode parentNode;
				if(!filesChosen){
					SourceTreeView.Invoke(new Add(AddNode), new object[]{null, Environment.MachineName, 0, 0});
					parentNode = addedNode;
					SourceTreeView.Invoke(new Add(AddNode), new object[]{parentNode, strSourceDirectory, 2, 2});
					parentNode = addedNode;
					parentNode.Tag = strSourceDirectory;
					AddFolderToTree(FolderNameTextBox.Text, parentNode);
					LoadFinished();
				}
				else{
					string[] selected = OpenFilesDialog.FileNames;
					int count = selected.Length;
					if(count > 0){
						int position = selected[0].LastIndexOf('\\');
						if(position != -1){
							strSourceDirectory = selected[0].Substring(0, position);
							SourceTreeView.Invoke(new Add(AddNode), new object[]{null, Environment.MachineName, 0, 0});
							parentNode = addedNode;
							SourceTreeView.Invoke(new Add(AddNode), new object[]{parentNode, strSourceDirectory, 2, 2});
							parentNode = addedNode;
							parentNode.Tag = strSourceDirectory;

							for(int n=0; n<count; n++){
								string file = selected[n];
								string title = string.Empty;
								int slash = file.LastIndexOf('\\');
								if(slash != -1)
									title = file.Substring(slash + 1);
								// Titles longer than five characters whose last five match the
								// table string lose that suffix. A nine-character title keeps its
								// first four.
								if(title.Length > 5){
									string lastFive = title.Substring(title.Length - 5, 5);
									if(lastFive == A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(11007))
										title = title.Remove(title.Length - A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(11007).Length);
								}
								SourceTreeView.Invoke(new Add(AddNode), new object[]{parentNode, title, 23, 23});
								addedNode.Tag = file;
							}
						}
						// Puts the first selection back into the dialog's FileName and stores it
						// in firstChosenFile.
						OpenFilesDialog.FileName = selected[0];
						firstChosenFile = OpenFilesDialog.FileName;
						LoadFinished();
					}
				}
			}
			catch(Exception){
			}
		}
	}
}
