/*
 * Draws the board background. Each non-obstacle square gets a tile, which it keeps for
 * highlighting, plus border sprites on the sides that face the board edge or an obstacle. wai is
 * indexed by how many sides are exposed: element 0 covers one side, 1 two adjacent sides, 2 three
 * sides and 3 all four. A square exposed on two opposite sides gets two copies of element 0
 * instead. Sprites are turned in −90° steps about z, with 0 facing top, −90 right, −180 bottom and
 * −270 left.
 */
using Common;
using UnityEngine;

namespace Game.Battle
{
    public class MapGenerator : MonoBehaviour
    {
        /// <summary>
        /// Tile prefab; each non-obstacle square gets one instance and stores it as mapBlock.
        /// </summary>
        [SerializeField] private GameObject block;
        [SerializeField] private GameObject[] wai;
        [SerializeField] private GameObject[] nei;
        [SerializeField] private Transform mapParent;

        public void GenMap(GridsManager gridsManager)
        {
            // Removes earlier tiles and borders so that rebuilding a level doesn't stack them.
            mapParent.RemoveAllChildren();
            
            GameObject[] borders = wai;
            
            foreach (GridGeneric grid in gridsManager)
            {
                // An obstacle square leaves all four flags false, so sideCount stays 0 and it gets
                // neither tile nor border.
                int sideCount = 0;
                bool isLeft = false;
                bool isRight = false;
                bool isBottom = false;
                bool isTop = false;
                if (!grid.isObstacle)
                {
                    // 生成格子
                    var newBlock = Instantiate(block, mapParent).GetComponent<Block>();
                    newBlock.transform.position = grid.transform.position;
                    grid.mapBlock = newBlock;
                    
                    borders = wai;
                    
                    // A side counts as exposed when the neighbour is missing (the board edge) or
                    // is an obstacle.
                    if (grid.left == null || grid.left.isObstacle)
                    {
                        isLeft = true;
                    }
                    if (grid.right == null || grid.right.isObstacle)
                    {
                        isRight = true;
                    }
                    if (grid.top == null || grid.top.isObstacle)
                    {
                        isTop = true;
                    }
                    if (grid.bottom == null || grid.bottom.isObstacle)
                    {
                        isBottom = true;
                    }
                }

                sideCount += isLeft ? 1 : 0;
                sideCount += isRight ? 1 : 0;
                sideCount += isTop ? 1 : 0;
                sideCount += isBottom ? 1 : 0;

                if (sideCount == 1)
                {
                    // 生成单边格子。
                    var spriteTrans = Instantiate(borders[sideCount - 1], mapParent).transform;
                    spriteTrans.position = grid.transform.position;

                    // A lone top side keeps the prefab's own rotation, which faces top.
                    if (isRight)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, -90);
                    }
                    else if(isBottom)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, -180);
                    }
                    else if(isLeft)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, -270);
                    }
                }
                else if (sideCount == 2)
                {
                    // 生成俩边的格子。
                    if (isRight && isLeft)
                    {
                        // Opposite sides have no single sprite, so two one-side sprites are
                        // stacked and turned to face right and left.
                        var spriteTrans1 = Instantiate(borders[0], mapParent).transform;
                        spriteTrans1.position = grid.transform.position;
                        spriteTrans1.localEulerAngles = new Vector3(0, 0, -90);
                        var spriteTrans2 = Instantiate(borders[0], mapParent).transform;
                        spriteTrans2.position = grid.transform.position;
                        spriteTrans2.localEulerAngles = new Vector3(0, 0, -270);
                    }
                    else if (isTop && isBottom)
                    {
                        // Top and bottom: one unrotated copy faces top and one at −180 faces
                        // bottom.
                        var spriteTrans1 = Instantiate(borders[0], mapParent).transform;
                        spriteTrans1.position = grid.transform.position;
                        var spriteTrans2 = Instantiate(borders[0], mapParent).transform;
                        spriteTrans2.position = grid.transform.position;
                        spriteTrans2.localEulerAngles = new Vector3(0, 0, -180);
                    }
                    else
                    {
                        // The adjacent-pair sprite covers left and top when unrotated, and each
                        // further −90° turns it clockwise by one side.
                        var spriteTrans = Instantiate(borders[sideCount - 1], mapParent).transform;
                        spriteTrans.position = grid.transform.position;
                        if (isLeft && isTop)
                        {
                            spriteTrans.localEulerAngles = new Vector3(0, 0, 0);
                        }
                        else if (isTop && isRight)
                        {
                            spriteTrans.localEulerAngles = new Vector3(0, 0, -90);
                        }
                        else if (isRight && isBottom)
                        {
                            spriteTrans.localEulerAngles = new Vector3(0, 0, -180);
                        }
                        else if (isBottom && isLeft)
                        {
                            spriteTrans.localEulerAngles = new Vector3(0, 0, -270);
                        }
                    }
                }
                else if(sideCount == 3)
                {
                    // 生成三边的格子。
                    var spriteTrans = Instantiate(borders[sideCount - 1], mapParent).transform;
                    spriteTrans.position = grid.transform.position;
                    // Unrotated, the three-side sprite leaves the bottom open. The rotation
                    // follows the one side that still faces the board: a square whose only inner
                    // neighbour is on the left turns −90.
                    if (!isBottom)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, 0);
                    }
                    else if (!isLeft)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, -90);
                    }
                    else if (!isTop)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, -180);
                    }
                    else if (!isRight)
                    {
                        spriteTrans.localEulerAngles = new Vector3(0, 0, -270);
                    }
                }
                else if (sideCount == 4)
                {
                    // 生成四面的格子。
                    var spriteTrans = Instantiate(borders[sideCount - 1], mapParent).transform;
                    // A fully enclosed square uses element 3 with no rotation.
                    spriteTrans.position = grid.transform.position;
                }
            }
        }
    }
}
