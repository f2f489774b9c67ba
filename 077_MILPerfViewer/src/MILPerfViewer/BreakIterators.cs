/*
 * Defines the tree nodes and list rows of a performance-counter browser. A PerfNode extends a tree
 * node with a fixed NodeType, help text and optional links to a CounterItem and a PerfListItem. A
 * PerfListItem extends a list row and links back to a PerfNode and a CounterItem. These links are
 * set by constructors or later through settable properties, so a node and its row can each reach
 * the other. Help text is read from the counter or category when the node is built, with a fixed
 * message used instead if that read throws.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;


//Nodetype enumeration used to set the type of node a perfnode is
namespace MILPerfViewer
{
	/// <summary>
	/// The kind of entry a PerfNode stands for; the counter constructors set COUNTER, the category
	/// constructor sets CATEGORY, and the name constructor takes any value.
	/// </summary>
	public enum NodeType
	{
		ROOT,// = 0,
		CATEGORY,// = 1,
		INSTANCE,// = 2,
		COUNTER// = 3
	}
}

namespace MILPerfViewer
{
	public class PerfListItem : ListViewItem
    {

		private PerfNode m_PerfNodeRef;
		private CounterItem m_CounterItemRef;

		/// <summary>
		/// The first string becomes the item text and the rest become subitems, so SubItems[n] is
		/// the string at index n; ChangeValue needs at least six strings and ChangeBase at least
		/// two.
		/// </summary>
		public PerfListItem(String[] ListString, PerfNode NodeRef, CounterItem CounterRef)
			: base(ListString)
		{
			m_PerfNodeRef = NodeRef;
			m_CounterItemRef = CounterRef;			
		}

		public PerfListItem(String[] ListString, PerfNode NodeRef)
			: base(ListString)
		{
			m_PerfNodeRef = NodeRef;
			m_CounterItemRef = null;
		}

		public PerfNode NodeItem
		{
			get
			{
				return m_PerfNodeRef;
			}
			set
			{
				m_PerfNodeRef = value; 
			}
		}		

		public CounterItem Counter
		{
			get 
			{
				return m_CounterItemRef;
			}
			set
			{
				m_CounterItemRef = value; 
			}
		}	
			
			/// <summary>
			/// Change the value of the numeric value
			/// </summary>
			/// <param name="val">Value</param>
		public void ChangeValue(double val)
		{
			// Uses two decimals in the current culture, e.g. 3.14159 shows as 3.14; throws
			// ArgumentOutOfRangeException if the row has fewer than six columns.
			SubItems[5].Text = val.ToString("0.00");
		}

		/// <summary>
		/// Change the value of the base
		/// </summary>
		/// <param name="val"></param>
		public void ChangeBase(double val)
		{
			// Column 1 holds the base, with the same format, e.g. 2 shows as 2.00.
			SubItems[1].Text = val.ToString("0.00");
		}
	}
}

namespace MILPerfViewer
{
	public class PerfNode : TreeNode
	{
		private PerfListItem m_PerfListItemRef;
		private CounterItem m_CounterItemRef;
		private NodeType m_Type;
		private string m_HelpString;
		/// <summary>
		/// Reading CounterHelp can throw, so the node still gets built with a fallback message;
		/// nodes built this way have no CounterItem link.
		/// </summary>
		public PerfNode(PerformanceCounter PC):base(PC.CounterName)
		{
			m_CounterItemRef = null;
			m_PerfListItemRef = null;
			m_Type = NodeType.COUNTER;
			try
			{
				m_HelpString = PC.CounterHelp;
			}
			catch
			{
				m_HelpString = "No Help provided with this category";
			}
			

		}

		/// <summary>
		/// CounterRef must not be null, because its name is read for the base constructor outside
		/// the try.
		/// </summary>
		public PerfNode(CounterItem CounterRef):base(CounterRef.CounterName)
		{
			m_CounterItemRef = CounterRef;
			m_PerfListItemRef = null;
			m_Type = NodeType.COUNTER;
			try
			{
				m_HelpString = CounterRef.CounterHelp;
			}
			catch
			{
				m_HelpString = "No Help provided with this category";
			}
		}

		public PerfNode(PerformanceCounterCategory PCC):base(PCC.CategoryName)
		{
			m_CounterItemRef = null;
			m_PerfListItemRef = null;	
			m_Type = NodeType.CATEGORY;
			try
			{
				m_HelpString = PCC.CategoryHelp;
			}
			catch
			{
				m_HelpString = "No Help provided with this category";
			}
		
		}

		/// <summary>
		/// Help is empty here rather than the fallback message.
		/// </summary>
		public PerfNode(string Name, NodeType Type):base(Name)
		{
			m_CounterItemRef = null;
			m_PerfListItemRef = null;
			m_Type = Type;
			m_HelpString = "";
		}
		
		public PerfListItem ListItem
		{
			get
			{
				return m_PerfListItemRef; 
			}
			set
			{
				m_PerfListItemRef = value;
			}
		}
		public CounterItem Counter
		{
			get
			{
				return m_CounterItemRef; 
			}
			set
			{
				m_CounterItemRef = value;
			}
			
		}
		/// <summary>
		/// Fixed at construction, because there is no setter.
		/// </summary>
		public NodeType Type
		{
			get
			{
				return m_Type; 
			}
		}
		public string Help
		{
			get
			{
				return m_HelpString;
			}
		}

	}
}
