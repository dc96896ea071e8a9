/*
 * Draws a button face from caller-supplied images instead of the standard look. OnPaint chooses
 * the image from the current state: the disabled image when Enabled is false, the working image
 * while mWorking is set, and otherwise the mouse-over or base image, adding a black rectangle
 * while the button holds keyboard focus. The mouse and focus overrides only record state that the
 * next paint reads. Apart from the base image, which starts as Resources.Book_A, the images start
 * out null, so SetImage or the single setters must run before the button is painted in the
 * matching state.
 */
using System.Drawing;
using System.Windows.Forms;
using WhiteSpeech.Properties;
namespace WhiteSpeech.Comm
{
    public class ImgButton : Button
    {
        private Image mImgBase = Resources.Book_A;  //==> 初期は設定
        /// <summary>
        /// mImgBtn holds the last image chosen by OnPaint or SetImageBase.
        /// </summary>
        private Image mImgBtn;
        private Image mImgPrev;
        private Image mImgMouse;
        private Image mImgFocus;
        private Image mImgDisEnable;
        private Image mImgWorking;
        private Bitmap mBitmap;
        private bool mWorking;
        /// <summary>
        /// When true, mouse presses leave mWorking alone, so it changes only through SetWorking.
        /// </summary>
        private bool mToggle;
        private eStatusMouse mStatusMouse;
        private eStatusKey mStatusKey;

        /////
        public ImgButton()
        {
            ////
            mStatusMouse = eStatusMouse.NONE;
            mStatusKey = eStatusKey.NONE;
        }
        ///=========================================
        ///-- 描画処理
        ///=========================================
        protected override void OnPaint(PaintEventArgs pEvent)
        {
            // The standard button is drawn first, and the chosen image then covers all but a
            // 1-pixel border around it.
            base.OnPaint(pEvent);
            // The bitmap made by the last paint is released before a new one is made.
            if (mBitmap != null)
            {
                mBitmap.Dispose();
            }

            ////==>使用可能の場合
            if (this.Enabled)
            {
                /// On Working
                if (mWorking)
                {
                    mImgBtn = mImgWorking;
                    // Working takes priority over the mouse state, so a pressed non-toggle button
                    // shows mImgWorking even while hovered.
                    mBitmap = new Bitmap(mImgBtn);
                    pEvent.Graphics.DrawImage(mBitmap, 1, 1, this.Width - 2, this.Height - 2);
                }
                /// Not Working
                else
                {
                    switch (mStatusMouse)
                    {
                        ////==> マウスカーソルが画像内に在る
                        case eStatusMouse.ENTER:
                            mImgBtn = mImgMouse;
                            mBitmap = new Bitmap(mImgBtn);
                            break;
                        ////==> マウスカーソルが画像内に無い
                        case eStatusMouse.LEAVE:
                            // Leaving shows mImgPrev, which SetImageBase sets to the same image as
                            // mImgBase.
                            mImgBtn = mImgPrev;
                            mBitmap = new Bitmap(mImgBtn);
                            break;
                        default:
                            mImgBtn = mImgBase;
                            mBitmap = new Bitmap(mImgBtn);
                            break;
                    }
                    if (mBitmap != null)
                    {
                        pEvent.Graphics.DrawImage(mBitmap, 1, 1, this.Width - 2, this.Height - 2);
                        ////
                        switch (mStatusKey)
                        {
                            ////==>  タブキーで当ボタンに入った場合
                            case eStatusKey.ENTER:
                                using (Pen _onPen = new Pen(Color.Black, 1))
                                {
                                    // The focus rectangle sits 3 pixels in from the top and left,
                                    // e.g. on a 100x40 button it spans (3,3) to (96,36).
                                    pEvent.Graphics.DrawRectangle(_onPen, 3, 3, this.Width - 7, this.Height - 7);
                                }
                                break;
                            ////==>  タブキーで当ボタンから出た場合
                            case eStatusKey.LEAVE:
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            else 
            {
                // The disabled branch draws mImgDisEnable directly without making a bitmap copy.
                pEvent.Graphics.DrawImage(mImgDisEnable, 1, 1, this.Width - 2, this.Height - 2);
            }
        }
        /// <summary>
        /// マウス操作
        /// </summary>
        ////==> マウスカーソルが画像内に入った時
        protected override void OnMouseEnter(System.EventArgs e)
        {
            mStatusMouse = eStatusMouse.ENTER;
            base.OnMouseEnter(e);
        }
        ////==> マウスカーソルが画像内から出た時
        protected override void OnMouseLeave(System.EventArgs e)
        {
            mStatusMouse = eStatusMouse.LEAVE;
            base.OnMouseLeave(e);
        }
        ////==> キー操作
        ////==> フォーカスが当ボタンに入った時
        protected override void OnEnter(System.EventArgs e)
        {
            mStatusKey = eStatusKey.ENTER;
            base.OnEnter(e);
        }
        ////==> フォーカスが当ボタンから出た時
        protected override void OnLeave(System.EventArgs e)
        {
            mStatusKey = eStatusKey.LEAVE;
            base.OnLeave(e);
        }
        ///
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // For non-toggle buttons, mWorking follows the mouse button: set on press and cleared
            // again in OnMouseUp.
            if (!mToggle)
            {
                mWorking = true;
            }
            base.OnMouseDown(mevent);
        }
        ///
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (!mToggle)
            {
                mWorking = false;
            }
            base.OnMouseUp(mevent);
        }
        ///=========================================
        ///-- 各種画像セット
        ///=========================================
        public void SetImage(Image pBase, Image pMouse, Image pFocus,
                             Image pDisEnable, Image pWorking, bool pToggle)
        {
            SetImageBase(pBase);
            SetImageOnMouse(pMouse);
            SetImageOnFocus(pFocus);
            SetImageDisEnable(pDisEnable);
            SetImageWorking(pWorking);
            mToggle = pToggle;
        }
        ///=========================================
        ///-- 通常の画像をセット
        ///=========================================
        public void SetImageBase(Image pImg)
        {
            // Setting the base image also resets mImgPrev and mImgBtn, so the next paint with no
            // mouse state, or after a mouse leave, shows this image.
            mImgBase = pImg;
            mImgPrev = pImg;
            mImgBtn = mImgBase;
        }
        ///=========================================
        ///-- カーソルが乗った時の画像をセット
        ///=========================================
        public void SetImageOnMouse(Image pImg)
        {
            mImgMouse = pImg;
        }
        ///=========================================
        ///-- フォーカスが来た時の画像をセット
        ///=========================================
        public void SetImageOnFocus(Image pImg)
        {
            mImgFocus = pImg;
        }
        ///=========================================
        ///-- 使用不可の画像をセット
        ///=========================================
        public void SetImageDisEnable(Image pImg)
        {
            mImgDisEnable = pImg;
        }
        ///=========================================
        ///-- 使用中の画像をセット
        ///=========================================
        public void SetImageWorking(Image pImg)
        {
            mImgWorking = pImg;
        }
        ///=========================================
        ///-- 使用中チェック設定
        ///=========================================
        public void SetWorking(bool pOn)
        {
            // Refresh repaints at once, so the new working state shows without waiting for another
            // paint.
            this.mWorking = pOn;
            ////
            SelfRefresh();
        }
        ///=========================================
        ///-- 使用中チェック確認
        ///=========================================
        public bool IsWorking()
        {
            return mWorking;
        }
        ///=========================================
        ///-- 描画指示
        ///=========================================
        public void SelfRefresh()
        {
            this.Refresh();
        }
        ///=========================================
        ///-- 表示更新
        ///=========================================
        public void SelfUpdate()
        {
            // Update only paints areas already invalidated; unlike SelfRefresh, it does not
            // invalidate first.
            this.Update();
        }
        ///===========================================
        ///-- キー包括定義
        ///===========================================
        private enum eStatusKey
        {
            ENTER,
            LEAVE,
            /// <summary>
            /// NONE is the value set in the constructor and stays until the first focus or mouse
            /// event.
            /// </summary>
            NONE
        }
        ///===========================================
        ///-- マウス包括定義
        ///===========================================
        private enum eStatusMouse
        {
            ENTER,
            LEAVE,
            NONE
        }
    }
}
