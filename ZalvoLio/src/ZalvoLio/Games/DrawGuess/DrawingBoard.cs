/*
 * Holds the state of a drawing board: a Texture2D with a zoom factor, brush and eraser sizes, a
 * background texture, UITextures to show them and the current ETool choice. The undo history is a
 * list of UndoAction records, each grouping UndoData rectangles with a stored tool, and mCurUndo
 * holds one more record apart from that list.
 */
using UnityEngine;
using System.Collections.Generic;

namespace ZalvoLio.Games.DrawGuess
{
    public class DrawingBoard : MonoBehaviour
    {
        public enum ETool
        {
            Brush,
            Eraser
        }

        protected UITexture mDrawingBoard;

        protected Rect mDrawingRect;

        //画板
        public Texture2D mDrawingTex;

        public float mTextureZoom = 1;

        /// <summary>
        /// Brush and eraser sizes default to 7 and 15 and are public, so the inspector can change
        /// them.
        /// </summary>
        public float BrushSize = 7f;

        public float EraserSize = 15;

        //下层的背景
        public UITexture DrawingBkg;

        public Texture2D mDrawingBkgTex;

        protected Camera mUICamera;
  
        public Texture2D TexTest;

        public UISprite Background;

        public DrawGuessPanel OwnerPanel;
 

        protected bool mInited;

        protected ETool mTool;

        protected List<UndoAction> mUndoList;

        protected UndoAction mCurUndo;

        public ETool CurTool
        {
            set
            {
          
            }
        }

        // Use this for initialization
        public void Init()
        {

        }

        public void ClearBoard()
        {

        }

        public void Reset()
        {

        }

        public class UndoAction
        {
            public List<UndoData> DataList;

            public ETool SelectedTool;
        }

        /// <summary>
        /// Describes one rectangle of the texture by its start corner StX, StY and its size LengthX
        /// by LengthY; the constructor also takes a Color array for that region.
        /// </summary>
        public class UndoData
        {
            public int StX;
            public int StY;

            public int LengthX;
            public int LengthY;

            public UndoData(int stx, int sty, int lenx, int leny, Color[] pixels)
            {

            }
        }

        public void ChangeBackGroundTex(Texture2D tex)
        {

        }
 
        private void Brush(Vector2 p1, Vector2 p2, Color color)
        {
            
        }

        private void Eraser(Vector2 p1, Vector2 p2)
        {

        }

        /// <summary>
        /// 撤销
        /// </summary>
        public void Undo()
        {
            
        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
