using System;
using System.Xml;

namespace Scale
{
	/// <summary>
	/// Xml读写操作类
	/// </summary>
	class CXML
	{
		#region 构造

		public CXML()
		{
			
		}

		#endregion

		#region 常用操作

		/// <summary>
		/// 读取节点
		/// </summary>
		/// <param name="strPath">文档地址</param>
		/// <param name="strNode">要读的节点路径</param>
		/// <param name="strAttribute">要读的节点属性</param>
		/// <returns></returns>
		public static string Read(string strPath, string strNode, string strAttribute)
		{
			string strResult = "";

			try
			{
				XmlDocument doc = new XmlDocument();
				// Clearing the resolver stops Load from fetching external DTDs or entities
				// referenced by the file.
				doc.XmlResolver = null;

				// 装入文件
				doc.Load(strPath);

				// 找到匹配节点				
				XmlNode node = doc.SelectSingleNode(strNode);

				// An empty strAttribute reads the element's text; otherwise the named attribute.
				// If the path matches nothing or the attribute is absent, the null dereference is
				// caught and "" is returned, so callers cannot tell a missing value from an empty
				// one.
				strResult = strAttribute.Equals("") ? node.InnerText : node.Attributes[strAttribute].Value;
			}
			catch
			{ }

			return strResult;			
		}

		/// <summary>
		/// 插入节点XmlNode
		/// </summary>
		/// <param name="strPath">文档地址</param>
		/// <param name="strNode">要操作的节点路径</param>
		/// <param name="strElement">要操作的元素名</param>
		/// <param name="strAttribute">要操作的属性</param>
		/// <param name="strValue">要插入的值</param>
		/// <returns>是否插入成功</returns>
		public static bool Insert(string strPath, string strNode, string strElement, string strAttribute, string strValue)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;

				// 装入文件
				doc.Load(strPath);

				// 找到匹配节点				
				XmlNode node = doc.SelectSingleNode(strNode);

				// With no element name, only an attribute is set on the matched node; if
				// strAttribute is also empty nothing changes, but the file is still rewritten.
				if(strElement.Equals(""))
				{
					// 如果是在原节点插入属性
					if(!strAttribute.Equals(""))
					{
						XmlElement element = (XmlElement)node;
						element.SetAttribute(strAttribute, strValue);
					}
				}
				else
				{
					// 创建元素
					XmlElement element = doc.CreateElement(strElement);

					// 插入新的结点前，增加指定属性与否的判断
					if(strAttribute.Equals(""))
					{
						element.InnerText = strValue;
					}
					else
					{
						// A new element gets either text or one attribute, never both.
						element.SetAttribute(strAttribute,strValue);
					}

					// 添加到节点列表结尾
					node.AppendChild(element);
				}

				// 保存
				doc.Save(strPath);
				return true;
			}
			catch
			{
				// Any failure leaves the file untouched because Save is the last step.
				return false;
			}
		}

		/// <summary>
		/// 更新节点
		/// </summary>
		/// <param name="strPath">文档地址</param>
		/// <param name="strNode">要更新的节点地址</param>
		/// <param name="strAttribute">更改的属性</param>
		/// <param name="strValue">更改的值</param>
		/// <returns>是否更新成功</returns>
		public static bool Update(string strPath, string strNode, string strAttribute, string strValue)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;

				// 装入文件
				doc.Load(strPath);

				// 找到匹配节点				
				XmlNode node = doc.SelectSingleNode(strNode);

				// 强制造型
				XmlElement element = (XmlElement)node;

				// 更改节点
				if(strAttribute.Equals(""))
				{
					element.InnerText = strValue;
				}
				else
				{
					// SetAttribute adds the attribute when absent and overwrites it when present,
					// so Update also inserts.
					element.SetAttribute(strAttribute, strValue);
				}

				// 保存
				doc.Save(strPath);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 删除节点
		/// </summary>
		/// <param name="strPath">文档地址</param>
		/// <param name="strNode">要删除的节点地址</param>
		/// <param name="strAttribute">要删除的属性</param>
		/// <returns>是否删除成功</returns>
		public static bool Delete(string strPath, string strNode, string strAttribute)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;

				// 装入文件
				doc.Load(strPath);

				// 找到匹配节点				
				XmlNode node = doc.SelectSingleNode(strNode);

				// 强制造型
				XmlElement element = (XmlElement)node;

				// 删除节点
				if(strAttribute.Equals(""))
					node.ParentNode.RemoveChild(node);
				else
					element.RemoveAttribute(strAttribute);

				// 保存
				doc.Save(strPath);
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion
	}
}
