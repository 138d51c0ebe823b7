/*
 * Says where tooltip content comes from: a main URI, additional URIs and a source key.
 */
using System;
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class ToolTipContentSource
	{
		public Uri UriSource
		{
			get;
			set;
		}

		public Collection<Uri> AdditionalUriSources
		{
			get;
			set;
		}

		public string SourceKey
		{
			get;
			set;
		}
	}
}
