/*
 * Interface for adding a review by reviewer name and text, deleting by index, and editing a
 * review's text.
 */
using System;

namespace AlvaRa
{
    interface IOptions
    {
        void Add(String reviewerName, String reviewContent);
        void Delete(int i);
        void Edit(Review review, String newContent);
        
    }


}
