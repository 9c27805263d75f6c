/*
 * Exposes a diagnosis's account number, account name and procedure list for binding.
 */
using System.Collections.Generic;
using System.Linq;
using AlbeNia.Core.ViewModels;
using Valdevex.Eol.MobileWebService.Models;


namespace AlbeNia.UI.ViewModels
{
	public class ProceduresListVM : BaseViewModel
	{
		private Diagnose _diagnose;
		private List<ServiceInfo> _procedures = new List<ServiceInfo>();

		public ProceduresListVM(Diagnose diagnose)
		{
			// A null diagnose or service list leaves the empty list, so ProcedureList is never
			// null; ToList copies the entries into a new list.
			if(diagnose != null)
			{
				_diagnose = diagnose;
				if (diagnose.ServiceList != null)
					_procedures = diagnose.ServiceList.ToList();
			}
		}

		public string AccountNumber
		{
			get { return (_diagnose == null) ? string.Empty : _diagnose.AccountNumber; }
		}

		public string AccountName
		{
			get { return (_diagnose == null) ? string.Empty : _diagnose.AccountName; }
		}

		public List<ServiceInfo> ProcedureList
		{
			get { return _procedures; }
		}
	}
}
