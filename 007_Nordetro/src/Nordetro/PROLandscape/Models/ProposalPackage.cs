/*
 * Carries the fields of one quote or proposal, with its company, customer and item list, as
 * settable properties and no logic of its own.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.DataLayer.Services.Models;

namespace Nordetro.PROLandscape.Models
{
	public class ProposalPackage
	{
		public string QuoteNumber { get; set; }
		public string PONumber { get; set; }
		public DateTime QuoteDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		public string Terms { get; set; }
		public decimal Deposit { get; set; }
		public string Version { get; set; }
		public string QuoteName { get; set; }
		public double TaxRate { get; set; }
		public string Comments { get; set; }
		public string ProjectName { get; set; }
		public string Note { get; set; }
		public string ReportTemplate { get; set; }
		public string ProposalTitle { get; set; }
		public System.Drawing.Image ProjectThumbnail { get; set; }
		public string JobDescription { get; set; }
		public string CoverPageTitle { get; set; }
		public int GreenhouseId { get; set; }
		public bool UseProject { get; set; }
		public List<string> IncludeLayers { get; set; }
		/// <summary>
		/// Has no setter, so callers fill the list the constructor creates and cannot replace it.
		/// </summary>
		public List<IGreenhouseItem> Details { get; }
		public ICompany Company { get; set; }
		public ICustomer Customer { get; set; }

		/// <summary>
		/// Both lists start empty rather than null; IncludeLayers can still be reassigned, even to
		/// null, through its setter.
		/// </summary>
		public ProposalPackage()
		{
			IncludeLayers = new List<string>();
			Details = new List<IGreenhouseItem>();
		}
	}
}
