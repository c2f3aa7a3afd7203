// Stand-in for Infralution's localization component, which no package registry serves: the
// application-wide UI culture and the event that tells each live CultureManager it changed.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace Infralution.Localization
{
	public class CultureManager : Component
	{
		public delegate void CultureChangedHandler(CultureInfo newCulture);

		static readonly List<CultureManager> live = new List<CultureManager>();
		static CultureInfo applicationUICulture = Thread.CurrentThread.CurrentUICulture;

		public event CultureChangedHandler UICultureChanged;

		public CultureManager()
		{
			lock (live)
				live.Add(this);
		}

		public CultureManager(IContainer container)
			: this()
		{
			container.Add(this);
		}

		/// <summary>
		/// Setting it sets the thread's UI culture and raises UICultureChanged on every live
		/// CultureManager.
		/// </summary>
		public static CultureInfo ApplicationUICulture
		{
			get { return applicationUICulture; }
			set
			{
				applicationUICulture = value;
				Thread.CurrentThread.CurrentUICulture = value;
				CultureManager[] managers;
				lock (live)
					managers = live.ToArray();
				foreach (CultureManager manager in managers)
				{
					if (manager.UICultureChanged != null)
						manager.UICultureChanged(value);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			lock (live)
				live.Remove(this);
			base.Dispose(disposing);
		}
	}
}
