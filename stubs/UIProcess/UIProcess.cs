// Stand-in for Microsoft.ApplicationBlocks.UIProcess (the UIP application block), which no package
// registry serves. Written from Cynovik's callers, with only what they use: a task starts a
// navigation graph read from App.config (section uipConfiguration), keeps one State per task id,
// and moves between views by the transition named in State.NavigateValue.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.ApplicationBlocks.UIProcess
{
	/// <summary>A task that a graph runs for; its id keys the State kept between starts.</summary>
	public interface ITask
	{
		Guid Get();
		void Create(Guid taskId);
	}

	/// <summary>Values of one task by key, and the transition to take next.</summary>
	public class State
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public State(string navigationGraph)
		{
			NavigationGraph = navigationGraph;
		}

		public string NavigationGraph { get; private set; }
		public string CurrentView { get; set; }
		public string NavigateValue { get; set; }

		public object this[string key]
		{
			get { object value; return values.TryGetValue(key, out value) ? value : null; }
			set { values[key] = value; }
		}
	}

	/// <summary>A form shown by a navigation graph; its Controller is set before it loads.</summary>
	public class WinFormView : Form
	{
		private bool loading;
		private bool closeAfterLoad;

		public ControllerBase Controller { get; set; }

		protected override void OnLoad(EventArgs e)
		{
			loading = true;
			base.OnLoad(e);
			loading = false;
			if (closeAfterLoad) Close();
		}

		// A view that navigates from its own Load is closed once the Load is over.
		internal void CloseView()
		{
			if (loading) closeAfterLoad = true;
			else Close();
		}
	}

	/// <summary>Base of a graph's controller: holds the task's State and moves between views.</summary>
	public class ControllerBase
	{
		private WinFormView view;

		public ControllerBase(State state)
		{
			State = state;
		}

		public State State { get; private set; }

		/// <summary>Takes the transition State.NavigateValue from the current view.</summary>
		public void Navigate()
		{
			XmlElement from = UIPManager.View(State.NavigationGraph, State.CurrentView);
			XmlElement to = from.SelectSingleNode("navigateTo[@navigateValue='" + State.NavigateValue + "']") as XmlElement;
			if (to == null)
				throw new InvalidOperationException("No transition '" + State.NavigateValue + "' from view " + State.CurrentView);
			Show(to.GetAttribute("view"));
		}

		/// <summary>Ends the task for now: its view closes, its State stays for the next start.</summary>
		public void SuspendTask()
		{
			if (view != null) view.CloseView();
			view = null;
		}

		internal void Show(string viewName)
		{
			XmlElement node = UIPManager.View(State.NavigationGraph, viewName);
			WinFormView next = (WinFormView)Activator.CreateInstance(Type.GetType(node.GetAttribute("type"), true));
			WinFormView previous = view;
			State.CurrentView = viewName;
			view = next;
			next.Controller = this;
			if (previous != null) previous.CloseView();
			next.Show();
		}
	}

	/// <summary>Starts tasks on the navigation graphs of App.config.</summary>
	public static class UIPManager
	{
		private static readonly Dictionary<Guid, State> states = new Dictionary<Guid, State>();

		public static void StartTask(string navigationGraph, ITask task)
		{
			Guid taskId = task.Get();
			if (taskId == Guid.Empty)
			{
				taskId = Guid.NewGuid();
				task.Create(taskId);
			}
			State state;
			if (!states.TryGetValue(taskId, out state))
			{
				state = new State(navigationGraph);
				states[taskId] = state;
			}
			XmlElement graph = Graph(navigationGraph);
			ControllerBase controller = (ControllerBase)Activator.CreateInstance(Type.GetType(graph.GetAttribute("controller"), true), state);
			controller.Show(graph.GetAttribute("startView"));
		}

		private static XmlElement Graph(string name)
		{
			XmlNode section = (XmlNode)ConfigurationManager.GetSection("uipConfiguration");
			XmlElement graph = section == null ? null : section.SelectSingleNode("navigationGraph[@name='" + name + "']") as XmlElement;
			if (graph == null)
				throw new ConfigurationErrorsException("Navigation graph '" + name + "' not found in uipConfiguration");
			return graph;
		}

		internal static XmlElement View(string graph, string view)
		{
			XmlElement node = Graph(graph).SelectSingleNode("view[@name='" + view + "']") as XmlElement;
			if (node == null)
				throw new ConfigurationErrorsException("View '" + view + "' not found in navigation graph " + graph);
			return node;
		}
	}

	/// <summary>Hands the uipConfiguration section of App.config over as XML.</summary>
	public class UIPConfigHandler : IConfigurationSectionHandler
	{
		public object Create(object parent, object configContext, XmlNode section)
		{
			return section;
		}
	}
}
