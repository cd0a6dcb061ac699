/*
 * Dialog that imports a price file and shows its progress. OnLoad shows a full-size Loading label
 * and starts FnImportPrices on a long-running background task. FnImportPrices reads the whole file
 * named by FileName into IPriceUpdate records, choosing a tab, CSV or XML parser by extension,
 * then saves the records one by one through the product service. It reports back through
 * SetProgress and Done, which marshal themselves onto the UI thread. A fault in the task is shown
 * by a UI-thread continuation, and OnCancel stops the worker through the shared
 * CancellationTokenSource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Utilities;
using System.Net;

namespace Nordetro.PROLandscape.Forms
{
	public partial class PriceImportProgress : Form
	{
		/// <summary>
		/// Done and SetProgress use these to re-invoke themselves on the UI thread when a worker
		/// thread calls them.
		/// </summary>
		private delegate void DoneDelegate();
		private delegate void SetProgressDelegate(string item, int max, int value);

		/// <summary>
		/// Must be set before the form loads, because OnLoad starts the import at once. An
		/// extension other than .txt, .csv or .xml parses nothing, and the import then reports 0 of
		/// 0 records and completes.
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// Created in OnLoad and handed to the task as its state, so the worker and OnCancel share
		/// one source.
		/// </summary>
		public CancellationTokenSource _cancel { get; set; }

		public PriceImportProgress()
		{
			InitializeComponent();
		}

		/// <summary>
		/// From a worker thread, Invoke runs this again on the UI thread and blocks until it
		/// returns. It then swaps the progress view for the completion label and enables OK, which
		/// OnLoad disabled.
		/// </summary>
		private void Done()
		{
			if (ImportProgresss.InvokeRequired)
			{
				DoneDelegate del = new DoneDelegate(Done);
				ImportProgresss.Invoke(del);
				return;
			}
			_okButton.Enabled = true;
			CompleteLabel.Visible = true;
			ImportingLabel.Visible = false;
			PriceImportLabel.Visible = false;
			PricesImportedLabel.Visible = false;
			PricesImportedInfo.Visible = false;
			ImportProgresss.Visible = false;
		}

		/// <summary>
		/// The first call switches from the Loading view to the progress view, and later calls
		/// update the counts. For example, (item, 250, 0) shows "0 of 250 records imported."
		/// </summary>
		private void SetProgress(string item, int max, int value)
		{
			if (ImportProgresss.InvokeRequired)
			{
				SetProgressDelegate del = new SetProgressDelegate(SetProgress);
				ImportProgresss.Invoke(del, new object[] { item, max, value });
				return;
			}

			// Maximum is set before Value so that a value up to the new maximum is accepted by the
			// ProgressBar.
			ImportProgresss.Maximum = max;
			ImportProgresss.Value = value;

			ImportingLabel.Visible = true;
			PriceImportLabel.Visible = true;
			PricesImportedLabel.Visible = true;
			PricesImportedInfo.Visible = true;
			ImportProgresss.Visible = true;

			_okButton.Visible = true;
			_cancelButton.Visible = true;

			PricesImportedInfo.Text = String.Format("{0} of {1} records imported.", ImportProgresss.Value, ImportProgresss.Maximum);
			PriceImportLabel.Text = item;

			LoadingLabel.Visible = false;
		}

		private void OnLoad(object sender, EventArgs e)
		{
			ImportingLabel.Visible = false;
			PriceImportLabel.Visible = false;
			PricesImportedLabel.Visible = false;
			PricesImportedInfo.Visible = false;
			ImportProgresss.Visible = false;

			_okButton.Visible = false;
			_cancelButton.Visible = false;

			CompleteLabel.Visible = false;

			LoadingLabel.Dock = DockStyle.Fill;
			LoadingLabel.Visible = true;
			// OK stays disabled until Done runs or Cancel is pressed.
			_okButton.Enabled = false;

			ImportProgresss.Minimum = 0;
			ImportProgresss.Maximum = 100;
			ImportProgresss.Value = 0;

			PriceImportLabel.Text = string.Empty;
			PricesImportedInfo.Text = string.Empty;

			// A new source is created on every load and is read by OnCancel.
			_cancel = new CancellationTokenSource();
			// The continuation runs only when the task faults, on the UI synchronization context,
			// so it may touch controls. It shows the innermost exception message with the form
			// title as caption and shows Cancel so the user can close the dialog. A cancelled task
			// shows nothing.
			Task.Factory.StartNew(this.FnImportPrices, _cancel, _cancel.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default)
				.ContinueWith(t => { MessageBox.Show(t.Exception.GetBaseException().Message, Text); LoadingLabel.Visible = false; _cancelButton.Visible = true; },
					CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());

		}

		/// <summary>
		/// All records are collected before any is saved, so cancelling while reading writes
		/// nothing. The token is also checked between saves.
		/// </summary>
		private void FnImportPrices(object state)
		{
			// This is the same source stored in _cancel.
			CancellationTokenSource cancel = (CancellationTokenSource)state;
			List<IPriceUpdate> pricesToImport = new List<IPriceUpdate>();

			if (cancel.Token.IsCancellationRequested)
				return;

			// The using block disposes the service on every exit, including the early returns on
			// cancellation.
			using (IProductService service = ServiceLocator.Current.Get<IProductService>())
			{
				// ToLower makes the match ignore case, so a file named PRICES.TXT is also read as
				// tab-separated.
				if (Path.GetExtension(FileName).ToLower() == ".txt")
				{
					using (StreamReader reader = new StreamReader(FileName))
					{
						// Remove the header
						reader.ReadLine();

						while (!reader.EndOfStream)
						{
							if (cancel.Token.IsCancellationRequested)
								return;

							string record = reader.ReadLine();
							// Columns 0 to 13 are read and column 3 is skipped, so a line with
							// fewer than 14 tab-separated fields throws and faults the task.
							List<string> columns = DecomposeTABRecord(record);

							IPriceUpdate info = DataFactory.Get<IPriceUpdate>();
							info.SKU = columns[0];
							info.CommonName = columns[1];
							info.BotanicalName = columns[2];
							info.SizeOrUnit = columns[4];
							// Convert.ToDecimal parses with the current culture and throws on an
							// empty field, which faults the whole import before anything is saved.
							info.ListPrice = Convert.ToDecimal(columns[5]);
							info.NetPrice = Convert.ToDecimal(columns[6]);
							info.Cost = Convert.ToDecimal(columns[7]);
							info.GuaranteeCharge = Convert.ToDecimal(columns[8]);
							info.InstallationCharge = Convert.ToDecimal(columns[9]);
							info.DeliveryCharge = Convert.ToDecimal(columns[10]);
							info.LaborHours = Convert.ToDouble(columns[11]);
							info.LaborCharge = Convert.ToDecimal(columns[12]);
							info.ImageContributor = columns[13];

							pricesToImport.Add(info);
						}
					}
				}
				else if (Path.GetExtension(FileName).ToLower() == ".csv")
				{
					// No header line is skipped here. Each line needs at least 13 fields, and
					// unlike the tab format no column is skipped.
					using (StreamReader reader = new StreamReader(FileName))
					{
						while (!reader.EndOfStream)
						{
							if (cancel.Token.IsCancellationRequested)
								return;

							string record = reader.ReadLine();
							List<string> columns = DecomposeCSVRecord(record);

							IPriceUpdate info = DataFactory.Get<IPriceUpdate>();
							info.SKU = columns[0];
							info.CommonName = columns[1];
							info.BotanicalName = columns[2];
							info.SizeOrUnit = columns[3];
							info.ListPrice = Convert.ToDecimal(columns[4]);
							info.NetPrice = Convert.ToDecimal(columns[5]);
							info.Cost = Convert.ToDecimal(columns[6]);
							info.GuaranteeCharge = Convert.ToDecimal(columns[7]);
							info.InstallationCharge = Convert.ToDecimal(columns[8]);
							info.DeliveryCharge = Convert.ToDecimal(columns[9]);
							info.LaborHours = Convert.ToDouble(columns[10]);
							info.LaborCharge = Convert.ToDecimal(columns[11]);
							info.ImageContributor = columns[12];

							pricesToImport.Add(info);
						}
					}
				}
				else if (Path.GetExtension(FileName).ToLower() == ".xml")
				{
					XmlDocument doc = new XmlDocument();
					// Without a resolver, external resources referenced by the document are not
					// loaded.
					doc.XmlResolver = null;
					doc.Load(FileName);

					// must have one Prices element
					XmlElement prices = (doc.GetElementsByTagName("Prices")[0] as XmlElement);

					// If no Prices element exists, prices is null and the loop throws.
					foreach (XmlElement element in prices.ChildNodes)
					{
						if (cancel.Token.IsCancellationRequested)
							return;

						// GetElementsByTagName searches all descendants and only the first match
						// is used. A missing tag yields null and throws when its InnerText is
						// read.
						XmlElement skuElement = (element.GetElementsByTagName("SKU")[0] as XmlElement);
						XmlElement commonNameElement = (element.GetElementsByTagName("CommonName")[0] as XmlElement);
						XmlElement botanicalElement = (element.GetElementsByTagName("BotanicalName")[0] as XmlElement);
						XmlElement sizeOrUnitElement = (element.GetElementsByTagName("SizeOrUnit")[0] as XmlElement);
						XmlElement ListPriceElement = (element.GetElementsByTagName("ListPrice")[0] as XmlElement);
						XmlElement NetPriceElement = (element.GetElementsByTagName("NetPrice")[0] as XmlElement);
						XmlElement CostElement = (element.GetElementsByTagName("Cost")[0] as XmlElement);
						XmlElement GuaranteeChargeElement = (element.GetElementsByTagName("GuaranteeCharge")[0] as XmlElement);
						XmlElement InstallationChargeElement = (element.GetElementsByTagName("InstallationCharge")[0] as XmlElement);
						XmlElement DeliveryChargeElement = (element.GetElementsByTagName("DeliveryCharge")[0] as XmlElement);
						XmlElement LaborHoursElement = (element.GetElementsByTagName("LaborHours")[0] as XmlElement);
						XmlElement LaborChargeElement = (element.GetElementsByTagName("LaborCharge")[0] as XmlElement);
						XmlElement ImageContributorElement = (element.GetElementsByTagName("ImageContributor")[0] as XmlElement);

						IPriceUpdate info = DataFactory.Get<IPriceUpdate>();
						// Text fields are HTML-decoded after XML parsing, so doubly escaped values
						// such as &amp;amp; become a single &. Numeric fields are not decoded.
						info.SKU = WebUtility.HtmlDecode(skuElement.InnerText);
						info.CommonName = WebUtility.HtmlDecode(commonNameElement.InnerText);
						info.BotanicalName = WebUtility.HtmlDecode(botanicalElement.InnerText);
						info.SizeOrUnit = WebUtility.HtmlDecode(sizeOrUnitElement.InnerText);
						info.ListPrice = Convert.ToDecimal(ListPriceElement.InnerText);
						info.NetPrice = Convert.ToDecimal(NetPriceElement.InnerText);
						info.Cost = Convert.ToDecimal(CostElement.InnerText);
						info.GuaranteeCharge = Convert.ToDecimal(GuaranteeChargeElement.InnerText);
						info.InstallationCharge = Convert.ToDecimal(InstallationChargeElement.InnerText);
						info.DeliveryCharge = Convert.ToDecimal(DeliveryChargeElement.InnerText);
						info.LaborHours = Convert.ToDouble(LaborHoursElement.InnerText);
						info.LaborCharge = Convert.ToDecimal(LaborChargeElement.InnerText);
						info.ImageContributor = WebUtility.HtmlDecode(ImageContributorElement.InnerText);

						pricesToImport.Add(info);
					}
				}

				// For example, 250 parsed records switch the view to "0 of 250 records imported."
				SetProgress(string.Empty, pricesToImport.Count, 0);

				int ctr = 0;
				// One repository is opened for all saves and is disposed even when cancellation
				// returns early.
				using (var batch = service.GetRepository())
				{
					foreach (IPriceUpdate price in pricesToImport)
					{
						if (cancel.Token.IsCancellationRequested)
							return;

						// The counter is incremented before the save so that after the last record
						// it equals Count and the bar is full.
						++ctr;
						service.UpdatePriceBatch(batch, price);
						// SetProgress uses Invoke, so each save waits until the UI thread has
						// updated the labels.
						SetProgress(price.CommonName, pricesToImport.Count, ctr);
					}
				}
				// Reached only when the import was not cancelled and nothing threw.
				Done();
			}
		}

		/// <summary>
		/// This is a state machine. State 0 is the start of a field, 1 is inside an unquoted field,
		/// 2 is inside a quoted field, and 3 is after a closing quote, waiting for the comma.
		/// Tracing a,"b,c",d gives a, then b,c (the comma inside the quotes is kept), then d.
		/// </summary>
		private List<string> DecomposeCSVRecord(string line)
		{
			List<string> parsedFields = new List<string>();

			StringBuilder field = new StringBuilder();
			int state = 0;
			for (int i = 0; i < line.Length; ++i)
			{
				switch (state)
				{
					case 0:
						if (line[i] == '"')
						{
							state = 2;
						}
						else if (line[i] == ',')
						{
							// A comma at the start of a field records an empty field, so a,,b
							// yields a, "" and b.
							parsedFields.Add(string.Empty);
						}
						else
						{
							field.Append(line[i]);
							state = 1;
						}
						break;

					case 1:
						if (line[i] == ',')
						{
							state = 0;
							parsedFields.Add(field.ToString());
							field.Clear();
						}
						else
						{
							// At the last character the field is closed and returned at once, and
							// a trailing CR or LF is left out.
							if (i + 1 >= line.Length)
							{
								if (line[i] != '\r' && line[i] != '\n')
									field.Append(line[i]);
								parsedFields.Add(field.ToString());
								field.Clear();

								return parsedFields;
							}

							// Name Fields are using "\r\n to end a line.
							if (line[i] == '\r' || line[i] == '\n')
							{
								parsedFields.Add(field.ToString());
								field.Clear();

								return parsedFields;
							}

							field.Append(line[i]);
						}
						break;

					case 2:
						// At the last character, a closing quote ends the field. Any other
						// character is kept, so an unterminated quoted field is still returned.
						if (i + 1 >= line.Length)
						{
							if (line[i] == '"')
							{
								parsedFields.Add(field.ToString());
								field.Clear();

								return parsedFields;
							}
							else
							{
								field.Append(line[i]);
								parsedFields.Add(field.ToString());
								field.Clear();

								return parsedFields;
							}
						}
						else if (line[i] == '"' && line[i + 1] == ',')
						{
							// The quote and the comma after it are consumed over two steps: state
							// 3 skips up to the comma and then returns to state 0.
							state = 3;
							parsedFields.Add(field.ToString());
							field.Clear();
						}
						else if (line[i] == '"' && (line[i + 1] == '\r' || line[i + 1] == '\n'))
						{
							//Pulling off the last element in a quoted CSV row
							//Found "\r\n will result in 2 when we expect 1.    
							parsedFields.Add(field.ToString());
							field.Clear();

							return parsedFields;
						}
						else if (line[i] == '"' && line[i + 1] == '"')
						{
							// A doubled quote inside quotes becomes one quote, and i skips the
							// second one.
							field.Append(line[i]);
							i++;
						}
						else if (line[i] == '\'' && line[i + 1] == '\'')
						{
							// Doubled apostrophes are also collapsed to one, even though they need
							// no escaping in CSV.
							field.Append(line[i]);
							i++;
						}
						else
						{
							field.Append(line[i]);
						}
						break;

					case 3:
						if (line[i] == ',')
						{
							state = 0;
						}
						break;
				}
			}

			// This adds the field still open in an unquoted state. For example, a, ends in state 0
			// and gets a trailing empty field.
			if (state == 0 || state == 1)
				parsedFields.Add(field.ToString());

			return parsedFields;
		}


		/// <summary>
		/// Splits at every tab with no quoting, so n tabs give n+1 columns. For example, a, two
		/// tabs, then b gives a, "" and b, and an empty line gives one empty column.
		/// </summary>
		private List<string> DecomposeTABRecord(string line)
		{
			List<string> columns = new List<string>();

			StringBuilder field = new StringBuilder();
			for (int i = 0; i < line.Length; ++i)
			{
				if (line[i] == '\t')
				{
					columns.Add(field.ToString());
					field.Clear();
				}
				else
				{
					field.Append(line[i]);
				}
			}

			// Add the last...
			columns.Add(field.ToString());

			return columns;
		}

		private void OnCancel(object sender, EventArgs e)
		{
			// The worker stops at its next token check, so a save already in progress still
			// finishes and Done is not called. Because the button's DialogResult is Cancel, a
			// modal dialog closes after this handler.
			_cancel.Cancel();
			_okButton.Enabled = true;
		}
	}
}
