/*
 * Holds copied panel objects (type 0) or region objects (type 1), and hands out a growing paste
 * offset kept separately for each panel or label index. `InitOffset` must run before
 * `GetClipBoardObjectsOffset`, because that method indexes into the `Offset` list that
 * `InitOffset` fills. The current index starts at one step of 10 and every other index starts at
 * 0, so repeated pastes land progressively further away.
 */
using System.Collections.Generic;
using System.Linq;

using Customized_Panel.Global_Data.ObjectStructure;

namespace Customized_Panel.Global_Data
{
    public class ObjectClipBorad
    {
        private int Type; //0:面板物件, 1:區域物件
        public List<BaseObjectStructure> ClipBoard;
        public List<int> Offset; //貼上剪貼簿時物件所需的偏移量 保存每個面板index的值
        /// <summary>
        /// This is the step added to an index's offset after each paste.
        /// </summary>
        private int OffsetInterval = 10; //每次執行貼上功能時，下個物件需添加的偏移量

        public ObjectClipBorad(int _Type)  //初始化剪貼簿
        {
            Type = _Type;
            ClipBoard = new List<BaseObjectStructure>();
            Offset = new List<int>();
        }
        /// <summary>
        /// The finalizer only empties and drops both lists.
        /// </summary>
        ~ObjectClipBorad()                //解構
        {
            ClipBoard.Clear();
            ClipBoard = null;

            Offset.Clear();
            Offset = null;
        }

        //取回剪貼簿內物件數
        public int GetItemsCount()
        {
            return ClipBoard.Count();
        }

        //消除剪貼簿內物件
        public void ClearClipBorad()
        {
            ClipBoard.Clear();
            Offset.Clear();
            // `ClearClipBorad` also empties `Offset`, so `InitOffset` has to run again before the
            // next offset request.
            System.GC.Collect();
        }

        //剪貼簿增加物件
        public void AddClipBoardObject(BaseObjectStructure baseObjectStructure)
        {
            ClipBoard.Add(baseObjectStructure);
        }

        //初始化
        public void InitOffset()
        {
            Offset.Clear();
            // Example: with `Global.PanelNum` 3 and current panel 1, `Offset` becomes [0, 10, 0].
            // A type other than 0 or 1 leaves `Offset` empty.
            if (Type == 0)
            {
                for (int i = 0; i < Global.PanelNum; i++)
                {
                    if (i == Global.CurrentPanelIndex)
                    {
                        Offset.Add(OffsetInterval);
                    }
                    else
                    {
                        Offset.Add(0);
                    }
                }
            }
            else if (Type == 1)
            {
                for (int i = 0; i < Global.LabelNum; i++)
                {
                    if (i == Global.CurrentLabelIndex)
                    {
                        Offset.Add(OffsetInterval);
                    }
                    else
                    {
                        Offset.Add(0);
                    }
                }
            }

        }

        //取得剪貼簿內所有物件
        public List<BaseObjectStructure> GetClipBoardObjects()
        {
            // Returns the live list, so a caller's changes affect the clipboard itself.
            return ClipBoard;
        }

        //取得物件的偏移量
        public int GetClipBoardObjectsOffset()
        {
            // With `Offset` [0, 10, 0] and current index 1, this returns 10 and stores 20, and the
            // next call returns 20. Any type other than 0 or 1 returns 0 and changes nothing.
            int tempOffset = 0;
            if (Type == 0)
            {
                tempOffset = Offset[Global.CurrentPanelIndex];
                Offset[Global.CurrentPanelIndex] += OffsetInterval;
            }
            else if (Type == 1)
            {
                tempOffset = Offset[Global.CurrentLabelIndex];
                Offset[Global.CurrentLabelIndex] += OffsetInterval;
            }

            return tempOffset;
        }
    }
}
