/*
 * Wraps one ServiceInfo for binding; the setters write into the wrapped object and raise change
 * only when the value differs.
 */
using System;
using AlbeNia.Core.ViewModels;
using Valdevex.Eol.MobileWebService.Models;

namespace AlbeNia.UI.ViewModels
{
	public class ServiceInfoVM : BaseViewModel
	{
		ServiceInfo _serviceInfo;

		public ServiceInfoVM(ServiceInfo serviceInfo)
		{
			_serviceInfo = serviceInfo;
		}

		public int RequirementID
		{
			// serviceInfo must be non-null, since every member reads it.
			get { return _serviceInfo.RequirementID; }
		}

		public String Description
		{
			get { return _serviceInfo.Description; }
			set
			{
				if (value != _serviceInfo.Description)
				{
					_serviceInfo.Description = value;
					OnPropertyChanged(() => Description);
				}
			}
		}

		public ServiceSelection Selection
		{
			get
			{
				// Reading rewrites IndeterminateNA to Unknown in the wrapped object itself,
				// without a change notification.
				if (_serviceInfo.Selection == ServiceSelection.IndeterminateNA)
					_serviceInfo.Selection = ServiceSelection.Unknown;
				return _serviceInfo.Selection;
			}
			set
			{
				if (value != _serviceInfo.Selection)
				{
					_serviceInfo.Selection = value;
					OnPropertyChanged(() => Selection);
				}
			}
		}
	}
}
