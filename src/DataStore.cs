/*
 * Holds an in-memory list of entities, admits additions only when the subclass's IsValid accepts
 * them, and calls an optional save callback after each change. Refresh writes each entity's
 * 1-based position into its Index. Remove and Update find their slot from that index, so they
 * depend on Refresh having run since the list last changed. Import and Export move the whole list
 * to and from an XML file through a wrapper object, which the subclass reads in ImportDataList and
 * fills in ExportDataList.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PriviLor
{
    /// <summary>
    /// 数据处理
    /// </summary>
    /// <typeparam name="TData">数据实体类型</typeparam>
    /// <typeparam name="TList">数据集合类型</typeparam>
    public abstract class DataStore<TData, TList> where TData: Entity, new() where TList :Entity, new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataStore()
        {
            _datas = new List<TData>();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataStore(Action saver)
        {
            // Save invokes this callback; without one, every change stays in memory only.
            _saver = saver;
            _datas = new List<TData>();

        }

        /// <summary>
        /// 数据集合
        /// </summary>
        protected List<TData> _datas;

        /// <summary>
        /// 保存方法
        /// </summary>
        protected Action _saver;

        /// <summary>
        /// 返回实体个数
        /// </summary>
        public virtual int Count()
        {
            // _datas can be null if a subclass's ImportDataList assigns a null collection, so null
            // counts as zero.
            if (_datas == null)
            {
                return 0;
            }
            return _datas.Count;
        }

        /// <summary>
        /// 验证数据是否合法
        /// </summary>
        /// <returns>true合法，false不合法</returns>
        public abstract bool IsValid(TData entity);

        /// <summary>
        /// 增加实体到名册
        /// </summary>
        public virtual bool Add(TData entity)
        {
            // An entity that fails IsValid is skipped and reported with false; the method still
            // saves.
            bool added = IsValid(entity);
            if (added)
            {
                _datas.Add(entity);
            }
            Save();
            return added;
        }

        /// <summary>
        /// 从名册删除实体
        /// </summary>
        public virtual bool Remove(TData entity)
        {
            // Index is the 1-based position written by Refresh, so zero or below means the entity
            // carries no position. With indexes 1..3, removing Index 2 deletes slot 1, and the
            // later items keep their old numbers until the next Refresh.
            if (entity == null || entity.Index <= 0)
            {
                return false;
            }
            _datas.RemoveAt(entity.Index - 1);
            Save();
            return true;
        }

        /// <summary>
        /// 修改名册中的实体
        /// </summary>
        public virtual bool Update(TData entity)
        {
            if (entity == null || entity.Index <= 0)
            {
                return false;
            }
            // The passed object itself takes the slot, so it becomes the stored entry.
            _datas[entity.Index - 1] = entity;
            Save();
            return true;
        }

        /// <summary>
        /// 导入名册
        /// </summary>
        public virtual bool Import(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            // The file is read as text in Utility.DefaultEncoding and then deserialized into the
            // wrapper type. A null result returns false and leaves the list untouched.
            string xml = File.ReadAllText(fileName, Utility.DefaultEncoding);
            TList list = Utility.Deserialize<TList>(xml);
            if (list != null)
            {
                ImportDataList(list);
                Save();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 导出当前名册
        /// </summary>
        public virtual bool Export(string fileName)
        {
            TList list = new TList();
            // The subclass fills the fresh wrapper from the current list. The wrapper is then
            // written to the given path, and true is returned whenever no exception is raised.
            ExportDataList(list);
            string listText = Utility.Serialize<TList>(list);
            Utility.ToFile(fileName, listText);
            return true;
        }

        /// <summary>
        /// 刷新界面上的名册信息 
        /// </summary>
        public virtual List<TData> Refresh()
        {
            if (_datas == null)
            {
                return (new List<TData>());
            }

            // Numbers the entities 1..n in list order, so three entries get 1, 2 and 3. It returns
            // the live list rather than a copy, so callers share the store's own objects.
            int index = 0;
            foreach (TData data in _datas)
            {
                index++;
                data.Index = index;
            }
            return _datas;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public virtual void Save()
        {
            if (_saver != null)
            {
                _saver();
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="list"></param>
        public abstract void ImportDataList(TList list);

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="list"></param>
        public abstract void ExportDataList(TList list);
    }
}
